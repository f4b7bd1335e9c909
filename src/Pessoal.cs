/*
 * Loads, searches and saves employees (table pessoal) and answers payroll questions from an
 * employee's active contract. Every search goes through Select, which appends a WHERE/ORDER BY
 * tail to one shared query that left-joins the active pessoal_categorias row. Read then turns each
 * row into a Pessoal by column position. The public list and retrieve methods catch any failure,
 * report it through OnNotify and return an empty list or null. Insert and Update share AddFields
 * for their parameters, and each contract check (validity, tax flags, salary period, currency)
 * looks up the active contract again through Contrato.
 */
using System;
using System.Collections.Generic;
using CliBase;
using MySql.Data.MySqlClient;

namespace ObneTix
{
    /// <summary>The four searches of the employee list.</summary>
    public enum ListByParameter
    {
        /// <summary>
        /// Codigo searches p.Codigo, NUIT searches p.NUIT and NINSS searches the SSN column. Nome,
        /// like any value outside these, searches the name and surname joined by a space.
        /// </summary>
        Codigo,
        NUIT,
        NINSS,
        Nome
    }

    /// <summary>
    /// An employee (table pessoal). Salario, Moeda, Subsidio and AssistenciaMedica are those of
    /// the active contract (pessoal_categorias with Activo = 'S'), 0 or empty without one.
    /// </summary>
    public partial class Pessoal : CliBaseNET
    {
        public int PersID { get; set; }
        public string Codigo { get; set; }
        public string Nome { get; set; }
        public string Apelido { get; set; }
        /// <summary>
        /// Set only by Read, from Nome and Apelido; an object not loaded from a row keeps it null,
        /// and ToString returns it.
        /// </summary>
        public string NomeCompleto { get; set; }
        public DateTime DataNascimento { get; set; }
        /// <summary>0 male, 1 female.</summary>
        public int Sexo { get; set; }
        /// <summary>
        /// Stored as its int value, both when written by AddFields and when read by Read.
        /// </summary>
        public CGTabelas.ESTADO_CIVIL EstadoCivil { get; set; }
        public int tipoDoc { get; set; }
        public string DocumentoIdentificacao { get; set; }
        public string NoDocumento { get; set; }
        public string LocalBI { get; set; }
        public string NUIT { get; set; }
        public string SSN { get; set; }
        public DateTime DataInicio { get; set; }
        /// <summary>
        /// Null when the column is NULL, unlike DataNascimento and DataInicio, which become
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? dataTermino { get; set; }
        public string motivoTermino { get; set; }
        /// <summary>Contract type (CGTabelas.TipoContrato.TipoID).</summary>
        public int TipoQuadro { get; set; }
        public int TipoFuncionario { get; set; }
        /// <summary>
        /// True when the Activo column holds "S"; AddFields writes "S" or "N".
        /// </summary>
        public bool Activo { get; set; }
        public double Salario { get; set; }
        public string Moeda { get; set; }
        public double Subsidio { get; set; }
        public double AssistenciaMedica { get; set; }
        public string CodigoFP { get; set; }
        public string ACCCOD { get; set; }
        public string SACCOD { get; set; }
        public string Picture { get; set; }
        public string CVLoc { get; set; }
        public string Arquivo { get; set; }
        public string Filiacao_Pai { get; set; }
        public string Filiacao_Mae { get; set; }
        public string Natural { get; set; }
        public int Nacionalidade { get; set; }
        public int PaisNascimento { get; set; }
        public int ProvinciaNascimento { get; set; }
        public int DistritoNascimento { get; set; }
        public string Localidade { get; set; }
        public string CasaNo { get; set; }
        public string FlatNo { get; set; }
        public string Rua { get; set; }
        public int cidadeMorada { get; set; }
        public int paisMorada { get; set; }
        public int Provincia { get; set; }
        public int Distrito { get; set; }

        public Pessoal(System_Users hUser) : base(hUser) { }

        /// <summary>
        /// The column order here is the index order Read uses, so adding or moving a column means
        /// shifting every later index in Read. The join keeps only the active contract, so an
        /// employee without one still appears, with NULL contract columns. Each active contract row
        /// gives the employee one row.
        /// </summary>
        const string SelectSql =
            "SELECT p.Pers_ID, p.Codigo, p.Nome, p.Apelido, p.DataNascimento, p.Sexo, p.EstadoCivil, p.TipoDoc, " +
            "p.DocumentoIdentificacao, p.NoDocumento, p.LocalBI, p.NUIT, p.SSN, p.DataInicio, p.dataTermino, p.motivoTermino, " +
            "p.TipoQuadro, p.TipoFuncionario, p.Activo, c.Salario, c.Moeda, c.Subsidio, c.AssistenciaMedica, p.CodigoFP, " +
            "p.ACCCOD, p.SACCOD, p.Picture, p.CVLoc, p.Arquivo, p.Filiacao_Pai, p.Filiacao_Mae, p.Naturalidade, p.Nacionalidade, " +
            "p.PaisNascimento, p.ProvinciaNascimento, p.DistritoNascimento, p.Localidade, p.CasaNo, p.FlatNo, p.Rua, " +
            "p.cidadeMorada, p.paisMorada, p.Provincia, p.Distrito " +
            "FROM pessoal p LEFT JOIN pessoal_categorias c ON c.Pers_ID = p.Pers_ID AND c.Activo = 'S' ";

        List<Pessoal> Select(string tail, params object[] values)
        {
            return CGTabelas.Db.Query(this, SelectSql + tail, Read, values);
        }

        /// <summary>
        /// Called once per row. Int columns are read directly, so a NULL in any of them makes
        /// GetInt32 throw; only the columns tested with IsDBNull or read through S tolerate NULL
        /// handling.
        /// </summary>
        Pessoal Read(MySqlDataReader rs)
        {
            string S(int i) => CGTabelas.Db.Str(rs, i);
            var p = new Pessoal(cUser)
            {
                PersID = rs.GetInt32(0),
                Codigo = S(1),
                Nome = S(2),
                Apelido = S(3),
                DataNascimento = rs.IsDBNull(4) ? DateTime.MinValue : rs.GetDateTime(4),
                Sexo = rs.GetInt32(5),
                EstadoCivil = (CGTabelas.ESTADO_CIVIL)rs.GetInt32(6),
                tipoDoc = rs.GetInt32(7),
                DocumentoIdentificacao = S(8),
                NoDocumento = S(9),
                LocalBI = S(10),
                NUIT = S(11),
                SSN = S(12),
                DataInicio = rs.IsDBNull(13) ? DateTime.MinValue : rs.GetDateTime(13),
                dataTermino = rs.IsDBNull(14) ? (DateTime?)null : rs.GetDateTime(14),
                motivoTermino = S(15),
                TipoQuadro = rs.GetInt32(16),
                TipoFuncionario = rs.GetInt32(17),
                Activo = S(18) == "S",
                Salario = rs.IsDBNull(19) ? 0 : rs.GetDouble(19),
                Moeda = S(20),
                Subsidio = rs.IsDBNull(21) ? 0 : rs.GetDouble(21),
                AssistenciaMedica = rs.IsDBNull(22) ? 0 : rs.GetDouble(22),
                CodigoFP = S(23),
                ACCCOD = S(24),
                SACCOD = S(25),
                Picture = S(26),
                CVLoc = S(27),
                Arquivo = S(28),
                Filiacao_Pai = S(29),
                Filiacao_Mae = S(30),
                Natural = S(31),
                Nacionalidade = rs.GetInt32(32),
                PaisNascimento = rs.GetInt32(33),
                ProvinciaNascimento = rs.GetInt32(34),
                DistritoNascimento = rs.GetInt32(35),
                Localidade = S(36),
                CasaNo = S(37),
                FlatNo = S(38),
                Rua = S(39),
                cidadeMorada = rs.GetInt32(40),
                paisMorada = rs.GetInt32(41),
                Provincia = rs.GetInt32(42),
                Distrito = rs.GetInt32(43)
            };
            // Trim removes the joining space when either part is empty: Nome "Ana" with Apelido ""
            // gives "Ana".
            p.NomeCompleto = (p.Nome + " " + p.Apelido).Trim();
            return p;
        }

        public List<Pessoal> Lista()
        {
            try
            {
                // Every employee, active or not, sorted by name and then surname.
                return Select("ORDER BY p.Nome, p.Apelido");
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return new List<Pessoal>();
            }
        }

        /// <summary>Employees whose code, NUIT, social security number or name contains the text.</summary>
        public List<Pessoal> Lista(ListByParameter by, string text)
        {
            // The column comes only from the enum, never from text, so text reaches the SQL only
            // as the @p0 parameter.
            string column;
            switch (by)
            {
                case ListByParameter.Codigo: column = "p.Codigo"; break;
                case ListByParameter.NUIT: column = "p.NUIT"; break;
                case ListByParameter.NINSS: column = "p.SSN"; break;
                default: column = "CONCAT(p.Nome, ' ', p.Apelido)"; break;
            }
            try
            {
                // Wrapping the text in % makes this a contains search: "12" matches the codes
                // "120" and "A12". Empty or null text gives "%%", which matches every non-NULL
                // value. A % or _ in the text keeps its LIKE meaning.
                return Select("WHERE " + column + " LIKE @p0 ORDER BY p.Nome, p.Apelido", "%" + (text ?? "") + "%");
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return new List<Pessoal>();
            }
        }

        /// <summary>Employees whose active contract is in the department.</summary>
        public List<Pessoal> Lista(CGTabelas.Departamento dept)
        {
            try
            {
                // Filters on the joined active contract, so an employee without an active contract
                // never matches. A null dept throws here and is reported, giving an empty list.
                return Select("WHERE c.deptID = @p0 ORDER BY p.Nome, p.Apelido", dept.DeptID);
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return new List<Pessoal>();
            }
        }

        public List<Pessoal> ListaActivo()
        {
            try
            {
                // Tests the employee's own Activo flag, not the contract's.
                return Select("WHERE p.Activo = 'S' ORDER BY p.Nome, p.Apelido");
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return new List<Pessoal>();
            }
        }

        public Pessoal Retrieve(int persID)
        {
            try
            {
                // Takes the first row when the join yields several.
                var list = Select("WHERE p.Pers_ID = @p0", persID);
                return list.Count > 0 ? list[0] : null;
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return null;
            }
        }

        /// <summary>The department of the employee's active contract, or null.</summary>
        public CGTabelas.Departamento GetDepartamento(Pessoal pessoal)
        {
            // using disposes the contract after its DeptID is read; a null contract is allowed
            // inside using and returns null here.
            using (var contrato = new PessoalContrato(cUser).ActiveContrato(pessoal))
            {
                if (contrato == null)
                    return null;
                return new CGTabelas.Departamento(cUser).Retrieve(contrato.DeptID);
            }
        }

        /// <summary>A new employee; PersID gets the new id.</summary>
        public bool Insert(string codigo, string nome, string apelido, DateTime dataNascimento, int sexo,
            CGTabelas.ESTADO_CIVIL estadoCivil, string documentoIdentificacao, string noDocumento, string nuit,
            string ssn, DateTime dataInicio, int tipoQuadro, bool activo)
        {
            const string sql = "INSERT INTO pessoal (Codigo, Nome, Apelido, DataNascimento, Sexo, EstadoCivil, " +
                "DocumentoIdentificacao, NoDocumento, NUIT, SSN, DataInicio, TipoQuadro, Activo) VALUES (@codigo, @nome, " +
                "@apelido, @nasc, @sexo, @estado, @doc, @nodoc, @nuit, @ssn, @inicio, @quadro, @activo)";
            try
            {
                using (var conn = new MySqlConnection(dbm.ConString("Norsarex")))
                {
                    conn.Open();
                    using (var cmd = new MySqlCommand(sql, conn))
                    {
                        // Binds the thirteen shared parameters; the names in the SQL above must
                        // match those in AddFields.
                        AddFields(cmd, codigo, nome, apelido, dataNascimento, sexo, estadoCivil, documentoIdentificacao,
                            noDocumento, nuit, ssn, dataInicio, tipoQuadro, activo);
                        // When no row is written, the method returns false and PersID keeps its
                        // old value.
                        if (cmd.ExecuteNonQuery() == 0)
                            return false;
                        // Sets PersID on this object, not on a new one. LastInsertedId is a long,
                        // and the cast expects the id to fit in an int.
                        PersID = (int)cmd.LastInsertedId;
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return false;
            }
        }

        public bool Update(int persID, string codigo, string nome, string apelido, DateTime dataNascimento, int sexo,
            CGTabelas.ESTADO_CIVIL estadoCivil, string documentoIdentificacao, string noDocumento, string nuit,
            string ssn, DateTime dataInicio, int tipoQuadro, bool activo)
        {
            const string sql = "UPDATE pessoal SET Codigo = @codigo, Nome = @nome, Apelido = @apelido, DataNascimento = @nasc, " +
                "Sexo = @sexo, EstadoCivil = @estado, DocumentoIdentificacao = @doc, NoDocumento = @nodoc, NUIT = @nuit, " +
                "SSN = @ssn, DataInicio = @inicio, TipoQuadro = @quadro, Activo = @activo WHERE Pers_ID = @id";
            try
            {
                using (var conn = new MySqlConnection(dbm.ConString("Norsarex")))
                {
                    conn.Open();
                    using (var cmd = new MySqlCommand(sql, conn))
                    {
                        AddFields(cmd, codigo, nome, apelido, dataNascimento, sexo, estadoCivil, documentoIdentificacao,
                            noDocumento, nuit, ssn, dataInicio, tipoQuadro, activo);
                        // @id is the one parameter AddFields doesn't add.
                        cmd.Parameters.AddWithValue("@id", persID);
                        // False when no row was affected, for example when persID is unknown.
                        return cmd.ExecuteNonQuery() != 0;
                    }
                }
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Shared by Insert and Update so both write the same columns in the same way. Null strings
        /// become "" and dates lose their time of day. EstadoCivil goes in as its int, and activo
        /// as "S" or "N", the value Read tests.
        /// </summary>
        static void AddFields(MySqlCommand cmd, string codigo, string nome, string apelido, DateTime dataNascimento, int sexo,
            CGTabelas.ESTADO_CIVIL estadoCivil, string documentoIdentificacao, string noDocumento, string nuit,
            string ssn, DateTime dataInicio, int tipoQuadro, bool activo)
        {
            cmd.Parameters.AddWithValue("@codigo", codigo ?? "");
            cmd.Parameters.AddWithValue("@nome", nome ?? "");
            cmd.Parameters.AddWithValue("@apelido", apelido ?? "");
            cmd.Parameters.AddWithValue("@nasc", dataNascimento.Date);
            cmd.Parameters.AddWithValue("@sexo", sexo);
            cmd.Parameters.AddWithValue("@estado", (int)estadoCivil);
            cmd.Parameters.AddWithValue("@doc", documentoIdentificacao ?? "");
            cmd.Parameters.AddWithValue("@nodoc", noDocumento ?? "");
            cmd.Parameters.AddWithValue("@nuit", nuit ?? "");
            cmd.Parameters.AddWithValue("@ssn", ssn ?? "");
            cmd.Parameters.AddWithValue("@inicio", dataInicio.Date);
            cmd.Parameters.AddWithValue("@quadro", tipoQuadro);
            cmd.Parameters.AddWithValue("@activo", activo ? "S" : "N");
        }

        PessoalContrato Contrato(int persID)
        {
            // ActiveContrato receives a Pessoal that carries only PersID. Each contract method
            // below starts here, so every call costs a contract lookup.
            return new PessoalContrato(cUser).ActiveContrato(new Pessoal(cUser) { PersID = persID });
        }

        /// <summary>True when an active contract of the employee overlaps the period sDate..eDate.</summary>
        public bool Contrato_Valido(int persID, DateTime sDate, DateTime eDate)
        {
            var c = Contrato(persID);
            // An inclusive overlap test: the contract must start on or before the period's last
            // day and end on or after its first. For a period from day 1 to day 31, a contract
            // ending on day 15 is valid, and one starting the day after day 31 is not. Only the
            // period ends have their time of day stripped.
            return c != null && c.DtStartContrato <= eDate.Date && c.DtEndContrato >= sDate.Date;
        }

        /// <summary>1 single, 2 married, 3 widowed, 4 divorced, 5 common-law; 0 for an unknown employee.</summary>
        public int GetEstadoCivil(int persID)
        {
            var p = Retrieve(persID);
            // Each call loads the whole employee through Retrieve just for this value; an unknown
            // id, or a lookup that fails, gives 0.
            return p == null ? 0 : (int)p.EstadoCivil;
        }

        public string GetStrEstadoCivil(int persID)
        {
            // Maps 1 to 5 to Portuguese labels; 0 and any other value give "".
            switch (GetEstadoCivil(persID))
            {
                case 1: return "Solteiro(a)";
                case 2: return "Casado(a)";
                case 3: return "Viúvo(a)";
                case 4: return "Divorciado(a)";
                case 5: return "União de facto";
                default: return "";
            }
        }

        /// <summary>Whether the active contract deducts income tax; false without one.</summary>
        public bool Deduzir_IRPS(int persID)
        {
            var c = Contrato(persID);
            // Both conditions must hold, so a missing contract reads as no deduction.
            return c != null && c.DeductIRPS;
        }

        /// <summary>Whether the active contract deducts social security; false without one.</summary>
        public bool Deduzir_INSS(int persID)
        {
            var c = Contrato(persID);
            return c != null && c.DeductINSS;
        }

        /// <summary>
        /// The month's basic pay from the contract salary (basico) and the active contract's
        /// period: monthly as it is, yearly a twelfth, daily times the contract's days per month,
        /// hourly times its hours per month. Without an active contract basico as it is.
        /// </summary>
        public double GetSalaryFrequency(int persID, DateTime salDate, double basico)
        {
            var c = Contrato(persID);
            if (c == null)
                return basico;
            // Yearly 120000 gives 10000; daily 500 with DiasTrab 22 gives 11000; hourly 100 with
            // HorasTrab 176 gives 17600. Every other period falls to default and keeps basico.
            switch (c.Periodo)
            {
                case PERIODO_TRABALHO.ANUAL:
                    return basico / 12;
                case PERIODO_TRABALHO.DIARIO:
                    return basico * c.DiasTrab;
                case PERIODO_TRABALHO.HORA:
                    return basico * c.HorasTrab;
                default:
                    return basico;
            }
        }

        /// <summary>The currency code of the active contract, "" without one.</summary>
        public string GetSalaryCurrencyStr(int persID)
        {
            var c = Contrato(persID);
            // The null-conditional chain gives "" when there is no contract, no currency object or
            // no code.
            return c?.Moeda?.Codigo ?? "";
        }

        public override bool Equals(object obj)
        {
            // Equality is by PersID only, so two unsaved employees (both PersID 0) are equal;
            // GetHashCode returns the same id, keeping hashing consistent with this.
            return obj is Pessoal p && p.PersID == PersID;
        }

        public override int GetHashCode()
        {
            return PersID;
        }

        public override string ToString()
        {
            return NomeCompleto;
        }
    }
}
