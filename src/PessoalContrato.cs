/*
 * Loads and saves employee contracts in pessoal_categorias. Every read runs SelectSql plus a
 * WHERE/ORDER tail through CGTabelas.Db.Query and maps rows with Read, by column position.
 * Failures go to OnNotify with the exception message and come back as null, an empty list or
 * false. Insert and Update bind one shared parameter set through AddFields, each on its own
 * connection and transaction. When the saved contract is active, MakeOnlyActive runs in that same
 * transaction to mark the employee's other contracts inactive and copy the fiscal area to pessoal.
 * UpdateContractEndDate writes to pessoal only.
 */
using System;
using System.Collections.Generic;
using CliBase;
using MySql.Data.MySqlClient;

namespace ObneTix
{
    /// <summary>
    /// The period the contract salary is for. frmContrato names MENSAL, ANUAL, DIARIO and HORA,
    /// Salario names MESES, SEMANAS, DIAS and HORAS: MESES, DIAS and HORAS are the same periods
    /// as MENSAL, DIARIO and HORA; SEMANAS (weekly) has no entry in frmContrato.
    /// </summary>
    public enum PERIODO_TRABALHO
    {
        /// <summary>
        /// MENSAL to SEMANAS have distinct values, and the last three names are aliases. So
        /// (PERIODO_TRABALHO)1 equals both MENSAL and MESES, and either name matches in a
        /// comparison. These numbers are what Periodo stores as an int.
        /// </summary>
        MENSAL = 1,
        ANUAL = 2,
        DIARIO = 3,
        HORA = 4,
        SEMANAS = 5,
        MESES = MENSAL,
        DIAS = DIARIO,
        HORAS = HORA
    }

    /// <summary>An employee's contract (table pessoal_categorias, Activo 'S'/'N').</summary>
    public class PessoalContrato : CliBaseNET
    {
        public int ContratoID { get; set; }
        public int PersID { get; set; }
        public int TipoContratoID { get; set; }
        public int CategoriaID { get; set; }
        public DateTime DtStartContrato { get; set; }
        public DateTime DtEndContrato { get; set; }
        public double Salario { get; set; }
        /// <summary>
        /// The value is cast straight from the stored int, so a number outside the enum is kept as
        /// an unnamed value rather than rejected.
        /// </summary>
        public PERIODO_TRABALHO Periodo { get; set; }
        public bool DeductINSS { get; set; }
        public bool DeductIRPS { get; set; }
        /// <summary>
        /// Null when the contract row has no currency code.
        /// </summary>
        public moeda Moeda { get; set; }
        public int NivelID { get; set; }
        public int OrcID { get; set; }
        /// <summary>Fiscal area (CGTabelas.AreaFiscal.AreaID).</summary>
        public int AreaID { get; set; }
        /// <summary>
        /// Stored in column areaINSS. Several column names differ from their property names
        /// (Pers_ID, orcID, funcaoID, deptID), so the SQL texts name them separately.
        /// </summary>
        public int AreaINSSID { get; set; }
        public int DeptID { get; set; }
        public int SectorID { get; set; }
        /// <summary>
        /// This is the team leader's Pers_ID, which PessoalCategoria.GetSalData joins back to
        /// pessoal.
        /// </summary>
        public int ChefeEquipaID { get; set; }
        public int FuncaoID { get; set; }
        public int EquipaID { get; set; }
        public bool Expatriado { get; set; }
        public double Subsidio { get; set; }
        public double AssistenciaMedica { get; set; }
        /// <summary>1 cash, 2 cheque, 3 transfer (CliBase.TIPO_PAGAMENTO).</summary>
        public int TipoPagamento { get; set; }
        /// <summary>
        /// Names a pessoal_banco row, which PessoalBanco.GetBanco follows from the active contract.
        /// </summary>
        public int BancoID { get; set; }
        /// <summary>Working days per month.</summary>
        public int DiasTrab { get; set; }
        /// <summary>Working hours per month.</summary>
        public double HorasTrab { get; set; }
        public bool UseTimeSheet { get; set; }
        public bool UseTimeSheetRate { get; set; }
        /// <summary>
        /// True only for the stored text "S". Any other value reads as inactive.
        /// </summary>
        public bool Activo { get; set; }
        public string Comentario { get; set; }

        public PessoalContrato(System_Users hUser) : base(hUser) { }

        /// <summary>
        /// Column positions here are the indexes Read uses, so adding or moving a column means
        /// renumbering Read. The LEFT JOIN keeps contracts whose currency code matches no moeda
        /// row; m.MoedaID and m.Descricao are then null.
        /// </summary>
        const string SelectSql =
            "SELECT c.ContratoID, c.Pers_ID, c.TipoContrato, c.CategoriaID, c.DtStartContrato, c.DtEndContrato, c.Salario, " +
            "c.Periodo, c.DeductINSS, c.DeductIRPS, c.Moeda, m.MoedaID, m.Descricao, c.NivelID, c.orcID, c.AreaID, c.areaINSS, " +
            "c.deptID, c.SectorID, c.ChefeEquipaID, c.funcaoID, c.EquipaID, c.Expatriado, c.Subsidio, c.AssistenciaMedica, " +
            "c.TipoPagamento, c.BancoID, c.DiasTrab, c.HorasTrab, c.UseTimeSheet, c.UseTimeSheetRate, c.Activo, c.Comentario " +
            "FROM pessoal_categorias c LEFT JOIN moeda m ON m.Codigo = c.Moeda ";

        List<PessoalContrato> Select(string tail, params object[] values)
        {
            return CGTabelas.Db.Query(this, SelectSql + tail, Read, values);
        }

        PessoalContrato Read(MySqlDataReader rs)
        {
            // Only the currency columns and Comentario are null-checked; the others are read
            // directly by type. A null currency code gives a null Moeda. A code with no moeda row
            // gives a moeda with MoedaID 0 and an empty Descricao.
            return new PessoalContrato(cUser)
            {
                ContratoID = rs.GetInt32(0),
                PersID = rs.GetInt32(1),
                TipoContratoID = rs.GetInt32(2),
                CategoriaID = rs.GetInt32(3),
                DtStartContrato = rs.GetDateTime(4),
                DtEndContrato = rs.GetDateTime(5),
                Salario = rs.GetDouble(6),
                Periodo = (PERIODO_TRABALHO)rs.GetInt32(7),
                DeductINSS = rs.GetBoolean(8),
                DeductIRPS = rs.GetBoolean(9),
                Moeda = rs.IsDBNull(10) ? null : new moeda(cUser)
                {
                    Codigo = rs.GetString(10),
                    MoedaID = rs.IsDBNull(11) ? 0 : rs.GetInt32(11),
                    Descricao = rs.IsDBNull(12) ? "" : rs.GetString(12)
                },
                NivelID = rs.GetInt32(13),
                OrcID = rs.GetInt32(14),
                AreaID = rs.GetInt32(15),
                AreaINSSID = rs.GetInt32(16),
                DeptID = rs.GetInt32(17),
                SectorID = rs.GetInt32(18),
                ChefeEquipaID = rs.GetInt32(19),
                FuncaoID = rs.GetInt32(20),
                EquipaID = rs.GetInt32(21),
                Expatriado = rs.GetBoolean(22),
                Subsidio = rs.GetDouble(23),
                AssistenciaMedica = rs.GetDouble(24),
                TipoPagamento = rs.GetInt32(25),
                BancoID = rs.GetInt32(26),
                DiasTrab = rs.GetInt32(27),
                HorasTrab = rs.GetDouble(28),
                UseTimeSheet = rs.GetBoolean(29),
                UseTimeSheetRate = rs.GetBoolean(30),
                Activo = rs.GetString(31) == "S",
                Comentario = rs.IsDBNull(32) ? "" : rs.GetString(32)
            };
        }

        /// <summary>The employee's active contract, or null.</summary>
        public PessoalContrato ActiveContrato(Pessoal pessoal)
        {
            try
            {
                // When more than one row is active, the latest start date wins, then the higher
                // ContratoID. Example: active contracts started on the 1st and the 15th of a month
                // give the one from the 15th. Two started the same day give the larger id.
                var list = Select("WHERE c.Pers_ID = @p0 AND c.Activo = 'S' ORDER BY c.DtStartContrato DESC, c.ContratoID DESC", pessoal.PersID);
                return list.Count > 0 ? list[0] : null;
            }
            catch (Exception ex)
            {
                // Errors come back as null, the same as having no active contract, so callers
                // cannot tell the two apart.
                OnNotify(EventArgs.Empty, ex.Message);
                return null;
            }
        }

        public PessoalContrato Retrieve(int contratoID)
        {
            try
            {
                var list = Select("WHERE c.ContratoID = @p0", contratoID);
                return list.Count > 0 ? list[0] : null;
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return null;
            }
        }

        /// <summary>The employee's contracts, newest first.</summary>
        public List<PessoalContrato> Lista(int persID)
        {
            try
            {
                // Uses the same order as ActiveContrato, so the first active contract in this list
                // is the one ActiveContrato returns.
                return Select("WHERE c.Pers_ID = @p0 ORDER BY c.DtStartContrato DESC, c.ContratoID DESC", persID);
            }
            catch (Exception ex)
            {
                // On failure the list is empty, which looks the same as an employee with no
                // contracts.
                OnNotify(EventArgs.Empty, ex.Message);
                return new List<PessoalContrato>();
            }
        }

        /// <summary>
        /// A new contract. When it is active, the employee's other contracts become inactive and
        /// the employee's fiscal area (pessoal.xxcod) becomes the contract's.
        /// </summary>
        public bool Insert(int tipoContrato, int persID, int categoriaID, DateTime dtStart, DateTime dtEnd, double salario,
            PERIODO_TRABALHO periodo, bool deductINSS, bool deductIRPS, moeda currency, int nivelID, int orcID, int areaID,
            int areaINSSID, int deptID, int sectorID, int chefeEquipaID, int funcaoID, int equipaID, bool expatriado,
            double subsidio, double assistenciaMedica, TIPO_PAGAMENTO tipoPagamento, int bancoID, int diasTrab,
            double horasTrab, bool useTimeSheet, bool useTimeSheetRate, bool activo, string comentario, out int contratoID)
        {
            // Set first so it is assigned on every path, failures included. It holds the new id
            // only once the commit has succeeded.
            contratoID = 0;
            const string sql = "INSERT INTO pessoal_categorias (TipoContrato, Pers_ID, CategoriaID, DtStartContrato, DtEndContrato, " +
                "Salario, Periodo, DeductINSS, DeductIRPS, Moeda, NivelID, orcID, AreaID, areaINSS, deptID, SectorID, ChefeEquipaID, " +
                "funcaoID, EquipaID, Expatriado, Subsidio, AssistenciaMedica, TipoPagamento, BancoID, DiasTrab, HorasTrab, " +
                "UseTimeSheet, UseTimeSheetRate, Activo, Comentario) VALUES (@tipo, @pers, @cat, @start, @end, @salario, @periodo, " +
                "@inss, @irps, @moeda, @nivel, @orc, @area, @areainss, @dept, @sector, @chefe, @funcao, @equipa, @expat, @subsidio, " +
                "@assist, @pag, @banco, @dias, @horas, @ts, @tsrate, @activo, @coment)";
            try
            {
                using (var conn = new MySqlConnection(dbm.ConString("Norsarex")))
                {
                    conn.Open();
                    // The insert and MakeOnlyActive share this transaction. If either fails,
                    // disposing the uncommitted transaction rolls both back.
                    using (var tran = conn.BeginTransaction())
                    using (var cmd = new MySqlCommand(sql, conn, tran))
                    {
                        AddFields(cmd, tipoContrato, persID, categoriaID, dtStart, dtEnd, salario, periodo, deductINSS, deductIRPS,
                            currency, nivelID, orcID, areaID, areaINSSID, deptID, sectorID, chefeEquipaID, funcaoID, equipaID,
                            expatriado, subsidio, assistenciaMedica, tipoPagamento, bancoID, diasTrab, horasTrab, useTimeSheet,
                            useTimeSheetRate, activo, comentario);
                        // Returns without Commit, so nothing is kept.
                        if (cmd.ExecuteNonQuery() == 0)
                            return false;
                        // LastInsertedId is the auto-increment id of this insert on this
                        // connection. It is needed before Commit so MakeOnlyActive can exclude the
                        // new row.
                        int id = (int)cmd.LastInsertedId;
                        // An inactive new contract leaves the other contracts' flags and
                        // pessoal.xxcod unchanged.
                        if (activo)
                            MakeOnlyActive(conn, tran, persID, id, areaID);
                        tran.Commit();
                        contratoID = id;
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

        /// <summary>Rewrites the contract contratoID; an active one becomes the only active one.</summary>
        public bool Update(int tipoContrato, int persID, int categoriaID, DateTime dtStart, DateTime dtEnd, double salario,
            PERIODO_TRABALHO periodo, bool deductINSS, bool deductIRPS, moeda currency, int nivelID, int orcID, int areaID,
            int areaINSSID, int deptID, int sectorID, int chefeEquipaID, int funcaoID, int equipaID, bool expatriado,
            double subsidio, double assistenciaMedica, TIPO_PAGAMENTO tipoPagamento, int bancoID, int diasTrab,
            double horasTrab, bool useTimeSheet, bool useTimeSheetRate, bool activo, string comentario, int contratoID)
        {
            const string sql = "UPDATE pessoal_categorias SET TipoContrato = @tipo, Pers_ID = @pers, CategoriaID = @cat, " +
                "DtStartContrato = @start, DtEndContrato = @end, Salario = @salario, Periodo = @periodo, DeductINSS = @inss, " +
                "DeductIRPS = @irps, Moeda = @moeda, NivelID = @nivel, orcID = @orc, AreaID = @area, areaINSS = @areainss, " +
                "deptID = @dept, SectorID = @sector, ChefeEquipaID = @chefe, funcaoID = @funcao, EquipaID = @equipa, " +
                "Expatriado = @expat, Subsidio = @subsidio, AssistenciaMedica = @assist, TipoPagamento = @pag, BancoID = @banco, " +
                "DiasTrab = @dias, HorasTrab = @horas, UseTimeSheet = @ts, UseTimeSheetRate = @tsrate, Activo = @activo, " +
                "Comentario = @coment WHERE ContratoID = @id";
            try
            {
                using (var conn = new MySqlConnection(dbm.ConString("Norsarex")))
                {
                    conn.Open();
                    using (var tran = conn.BeginTransaction())
                    using (var cmd = new MySqlCommand(sql, conn, tran))
                    {
                        AddFields(cmd, tipoContrato, persID, categoriaID, dtStart, dtEnd, salario, periodo, deductINSS, deductIRPS,
                            currency, nivelID, orcID, areaID, areaINSSID, deptID, sectorID, chefeEquipaID, funcaoID, equipaID,
                            expatriado, subsidio, assistenciaMedica, tipoPagamento, bancoID, diasTrab, horasTrab, useTimeSheet,
                            useTimeSheetRate, activo, comentario);
                        // @id is added after AddFields because only this UPDATE's WHERE clause
                        // uses it.
                        cmd.Parameters.AddWithValue("@id", contratoID);
                        // A report of zero rows ends in false with nothing committed,
                        // MakeOnlyActive included.
                        if (cmd.ExecuteNonQuery() == 0)
                            return false;
                        // Saving a contract as inactive does not touch the other contracts. The
                        // employee can then be left with no active contract, and ActiveContrato
                        // returns null.
                        if (activo)
                            MakeOnlyActive(conn, tran, persID, contratoID, areaID);
                        tran.Commit();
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

        /// <summary>
        /// Runs two statements in one command inside the caller's transaction. First every other
        /// contract of persID is set to 'N', then pessoal.xxcod takes areaID. Example: employee 7
        /// has contract 10 active, and contract 12 is saved as active. Contract 10 becomes 'N', 12
        /// is left as saved, and xxcod gets contract 12's AreaID.
        /// </summary>
        static void MakeOnlyActive(MySqlConnection conn, MySqlTransaction tran, int persID, int contratoID, int areaID)
        {
            using (var cmd = new MySqlCommand("UPDATE pessoal_categorias SET Activo = 'N' WHERE Pers_ID = @pers AND ContratoID <> @id; " +
                "UPDATE pessoal SET xxcod = @area WHERE Pers_ID = @pers", conn, tran))
            {
                cmd.Parameters.AddWithValue("@pers", persID);
                cmd.Parameters.AddWithValue("@id", contratoID);
                cmd.Parameters.AddWithValue("@area", areaID);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Binds every column parameter that Insert and Update share, so a column added to one SQL
        /// text must be added here and to the other. Dates lose their time of day and enums go in
        /// as ints. Activo goes in as "S" or "N" to match Read. A null comment becomes "" and a
        /// null currency gives a null code.
        /// </summary>
        static void AddFields(MySqlCommand cmd, int tipoContrato, int persID, int categoriaID, DateTime dtStart, DateTime dtEnd,
            double salario, PERIODO_TRABALHO periodo, bool deductINSS, bool deductIRPS, moeda currency, int nivelID, int orcID,
            int areaID, int areaINSSID, int deptID, int sectorID, int chefeEquipaID, int funcaoID, int equipaID, bool expatriado,
            double subsidio, double assistenciaMedica, TIPO_PAGAMENTO tipoPagamento, int bancoID, int diasTrab, double horasTrab,
            bool useTimeSheet, bool useTimeSheetRate, bool activo, string comentario)
        {
            cmd.Parameters.AddWithValue("@tipo", tipoContrato);
            cmd.Parameters.AddWithValue("@pers", persID);
            cmd.Parameters.AddWithValue("@cat", categoriaID);
            cmd.Parameters.AddWithValue("@start", dtStart.Date);
            cmd.Parameters.AddWithValue("@end", dtEnd.Date);
            cmd.Parameters.AddWithValue("@salario", salario);
            cmd.Parameters.AddWithValue("@periodo", (int)periodo);
            cmd.Parameters.AddWithValue("@inss", deductINSS);
            cmd.Parameters.AddWithValue("@irps", deductIRPS);
            cmd.Parameters.AddWithValue("@moeda", currency?.Codigo);
            cmd.Parameters.AddWithValue("@nivel", nivelID);
            cmd.Parameters.AddWithValue("@orc", orcID);
            cmd.Parameters.AddWithValue("@area", areaID);
            cmd.Parameters.AddWithValue("@areainss", areaINSSID);
            cmd.Parameters.AddWithValue("@dept", deptID);
            cmd.Parameters.AddWithValue("@sector", sectorID);
            cmd.Parameters.AddWithValue("@chefe", chefeEquipaID);
            cmd.Parameters.AddWithValue("@funcao", funcaoID);
            cmd.Parameters.AddWithValue("@equipa", equipaID);
            cmd.Parameters.AddWithValue("@expat", expatriado);
            cmd.Parameters.AddWithValue("@subsidio", subsidio);
            cmd.Parameters.AddWithValue("@assist", assistenciaMedica);
            cmd.Parameters.AddWithValue("@pag", (int)tipoPagamento);
            cmd.Parameters.AddWithValue("@banco", bancoID);
            cmd.Parameters.AddWithValue("@dias", diasTrab);
            cmd.Parameters.AddWithValue("@horas", horasTrab);
            cmd.Parameters.AddWithValue("@ts", useTimeSheet);
            cmd.Parameters.AddWithValue("@tsrate", useTimeSheetRate);
            cmd.Parameters.AddWithValue("@activo", activo ? "S" : "N");
            cmd.Parameters.AddWithValue("@coment", comentario ?? "");
        }

        /// <summary>The employee's contract end date (pessoal.dataTermino).</summary>
        public bool UpdateContractEndDate(int persID, DateTime dtEnd)
        {
            // Opens its own connection outside any transaction, so this write does not depend on
            // Insert or Update.
            try
            {
                using (var conn = new MySqlConnection(dbm.ConString("Norsarex")))
                {
                    conn.Open();
                    // Writes pessoal.dataTermino, not the contract row, so every contract's
                    // DtEndContrato keeps its value.
                    using (var cmd = new MySqlCommand("UPDATE pessoal SET dataTermino = @end WHERE Pers_ID = @pers", conn))
                    {
                        cmd.Parameters.AddWithValue("@end", dtEnd.Date);
                        cmd.Parameters.AddWithValue("@pers", persID);
                        // True when the employee row was reported changed. An unknown persID gives
                        // false.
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
    }
}
