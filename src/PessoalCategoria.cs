using System;
using CliBase;
using MySql.Data.MySqlClient;

namespace ObneTix
{
    /// <summary>
    /// What the payroll reads from an employee's active contract (pessoal_categorias, Activo 'S'):
    /// working days, daily and hourly rate, payment type and the names of its lookups.
    /// </summary>
    public class PessoalCategoria : PayrollData
    {
        public PessoalCategoria(System_Users hUser) : base(hUser) { }

        PessoalContrato Contrato(int persID)
        {
            using (var c = new PessoalContrato(cUser))
                return c.ActiveContrato(new Pessoal(cUser) { PersID = persID });
        }

        /// <summary>The contract's working days a month; 0 when it is not in force between the first of the month and end.</summary>
        public int DiasTrabalho(int persID, int month, int year, DateTime end)
        {
            PessoalContrato c = Contrato(persID);
            if (c == null || c.DtStartContrato.Date > end.Date || c.DtEndContrato.Date < new DateTime(year, month, 1))
                return 0;
            return c.DiasTrab;
        }

        /// <summary>The month's pay over the contract's working days; 0 without them.</summary>
        public double SalarioCadaDia(int persID)
        {
            PessoalContrato c = Contrato(persID);
            if (c == null || c.DiasTrab <= 0) return 0;
            return new Pessoal(cUser).GetSalaryFrequency(persID, DateTime.Today, c.Salario) / c.DiasTrab;
        }

        /// <summary>The month's pay over the contract's working hours; 0 without them.</summary>
        public double SalarioCadaHora(int persID)
        {
            PessoalContrato c = Contrato(persID);
            if (c == null || c.HorasTrab <= 0) return 0;
            return new Pessoal(cUser).GetSalaryFrequency(persID, DateTime.Today, c.Salario) / c.HorasTrab;
        }

        /// <summary>The absent hours recorded in the month up to end.</summary>
        public double HorasFalta(int persID, int month, int year, DateTime end)
        {
            return Total("SELECT SUM(Horas) FROM pessoal_faltas WHERE Pers_ID=@id AND MONTH(Data)=@m AND YEAR(Data)=@y AND Data<=@end",
                "@id", persID, "@m", month, "@y", year, "@end", end.Date);
        }

        /// <summary>The contract's payment type as TIPO_PAGAMENTO names it ("TRANSFERENCIA"); "" without a contract.</summary>
        public string GetTipoPagamento(int persID)
        {
            PessoalContrato c = Contrato(persID);
            return c == null ? "" : ((TIPO_PAGAMENTO)c.TipoPagamento).ToString();
        }

        /// <summary>
        /// The names of the contract's lookups (quadro is the employee's contract type, chefe the
        /// team leader's name). Sector has no lookup table and is left as it is. False without an
        /// active contract.
        /// </summary>
        public bool GetSalData(int persID, ref string quadro, ref string areaINSS, ref string categoria, ref string equipa,
            ref string orcamento, ref string areaFiscal, ref string funcao, ref string departamento, ref string chefeEquipa,
            ref string nivel, ref string sector)
        {
            using (var conn = new MySqlConnection(dbm.ConString("Norsarex")))
            {
                try
                {
                    conn.Open();
                    using (var cmd = Command("SELECT tc.Contrato, ai.areaINSS, cat.Categoria, eq.Equipa, o.Orcamento, a.Area, f.funcao, d.departamento, "
                        + "TRIM(CONCAT(ch.Nome, ' ', ch.Apelido)), n.Nivel FROM pessoal_categorias c JOIN pessoal p ON p.Pers_ID = c.Pers_ID "
                        + "LEFT JOIN tipo_contrato tc ON tc.TipoID = p.TipoQuadro LEFT JOIN areainss ai ON ai.areaID = c.areaINSS "
                        + "LEFT JOIN categorias cat ON cat.CategoriaId = c.CategoriaID LEFT JOIN equipa eq ON eq.EquipaID = c.EquipaID "
                        + "LEFT JOIN orcamento o ON o.orcID = c.orcID LEFT JOIN area a ON a.xxcod = c.AreaID "
                        + "LEFT JOIN funcao f ON f.funID = c.funcaoID LEFT JOIN departamento d ON d.deptID = c.deptID "
                        + "LEFT JOIN pessoal ch ON ch.Pers_ID = c.ChefeEquipaID LEFT JOIN nivel n ON n.NivelID = c.NivelID "
                        + "WHERE c.Pers_ID=@id AND c.Activo='S' ORDER BY c.DtStartContrato DESC, c.ContratoID DESC LIMIT 1", conn, "@id", persID))
                    using (var rs = cmd.ExecuteReader())
                    {
                        if (!rs.Read()) return false;
                        string S(int i) => rs.IsDBNull(i) ? "" : rs.GetString(i);
                        quadro = S(0);
                        areaINSS = S(1);
                        categoria = S(2);
                        equipa = S(3);
                        orcamento = S(4);
                        areaFiscal = S(5);
                        funcao = S(6);
                        departamento = S(7);
                        chefeEquipa = S(8);
                        nivel = S(9);
                        return true;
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
}
