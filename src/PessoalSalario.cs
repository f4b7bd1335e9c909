using System;
using System.Collections.Generic;
using System.Reflection;
using CliBase;
using MySql.Data.MySqlClient;

namespace ObneTix
{
    /// <summary>
    /// A closed payslip (a row of talaovencfinal, for the payslip report; the properties carry the
    /// column names) and the payroll's tax rules. Social security: the worker pays 3% and the
    /// employer 4% of the gross. Income tax reads its brackets from irps_escaloes, kept by the user.
    /// </summary>
    public class PessoalSalario : PayrollData
    {
        public int talID { get; set; }
        public string batchNo { get; set; }
        public int Pers_ID { get; set; }
        public string Nome { get; set; }
        public string Codigo { get; set; }
        public string Funcoes { get; set; }
        public string Departamento { get; set; }
        public string Categoria { get; set; }
        public string Nivel { get; set; }
        public string EstadoCivil { get; set; }
        public string Moeda { get; set; }
        public double Cambio { get; set; }
        public int Mes { get; set; }
        public int Ano { get; set; }
        public double Bruto { get; set; }
        public double NoFaltas { get; set; }
        public double Presencas { get; set; }
        public double Horas_A { get; set; }
        public double Horas_B { get; set; }
        public double HorasExtra { get; set; }
        public double Ferias { get; set; }
        public double Premios { get; set; }
        public double Faltas { get; set; }
        public double Subsidios { get; set; }
        public double FPT { get; set; }
        public double Descontos { get; set; }
        public double Deduct1 { get; set; }
        public double Deduct2 { get; set; }
        public double Deduct3 { get; set; }
        public double Deduct4 { get; set; }
        public double Deduct5 { get; set; }
        public double IRPS { get; set; }
        public string Tbl_IRPS { get; set; }
        public double Indx_IRPS { get; set; }
        public double INSS { get; set; }
        public double INSS4 { get; set; }
        public double Liquido { get; set; }
        public double LiquidoRnd { get; set; }
        public string TipoPagamento { get; set; }
        public string Banco { get; set; }
        public string Conta { get; set; }
        public DateTime Data { get; set; }
        public string Empresa { get; set; }

        public PessoalSalario(System_Users hUser) : base(hUser) { }

        static readonly PropertyInfo[] Columns = typeof(PessoalSalario).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);

        /// <summary>The closed payslips of a month, by name.</summary>
        public List<PessoalSalario> Lista(int mes, int ano)
        {
            var names = new List<string>();
            foreach (PropertyInfo p in Columns) names.Add(p.Name);
            return Query("SELECT " + string.Join(", ", names) + " FROM talaovencfinal WHERE Mes=@m AND Ano=@y ORDER BY Nome", rs =>
            {
                var row = new PessoalSalario(cUser);
                foreach (PropertyInfo p in Columns)
                {
                    object v = rs[p.Name];
                    p.SetValue(row, v == DBNull.Value ? null : Convert.ChangeType(v, p.PropertyType));
                }
                return row;
            }, "@m", mes, "@y", ano);
        }

        /// <summary>The worker's social security: 3% of the gross, whatever the age or sex.</summary>
        public double Seguranca_Social_T(double bruto, DateTime dataNascimento, bool feminino)
        {
            return bruto > 0 ? Math.Round(bruto * 3 / 100, 2) : 0;
        }

        /// <summary>The employer's social security: 4% of the gross.</summary>
        public double Seguranca_Social_E(double bruto)
        {
            return bruto > 0 ? Math.Round(bruto * 4 / 100, 2) : 0;
        }

        /// <summary>Income tax of the years 2003 to 2020 (brackets "IRPS"); percent gets the rate applied.</summary>
        public double fIRPS(double valor, int persID, ref double percent)
        {
            return Imposto("IRPS", valor, Dependentes(persID), ref percent);
        }

        /// <summary>Income tax from 2021 (brackets "IRPS2019").</summary>
        public double IRPS2019(double valor, int persID)
        {
            double percent = 0;
            return Imposto("IRPS2019", valor, Dependentes(persID), ref percent);
        }

        /// <summary>Income tax up to 2002 (brackets "IRT").</summary>
        public double IRT(double valor)
        {
            double percent = 0;
            return Imposto("IRT", valor, 0, ref percent);
        }

        int Dependentes(int persID)
        {
            return (int)Total("SELECT Dependentes FROM pessoal WHERE Pers_ID=@id", "@id", persID);
        }

        /// <summary>
        /// ParcelaFixa + (valor - LimiteInferior) * Taxa / 100 of the bracket holding valor, among the
        /// rows for the largest number of dependants not above the employee's; 0 without a bracket.
        /// </summary>
        double Imposto(string tabela, double valor, int dependentes, ref double percent)
        {
            percent = 0;
            using (var conn = new MySqlConnection(dbm.ConString("Norsarex")))
            {
                try
                {
                    conn.Open();
                    using (var cmd = Command("SELECT LimiteInferior, Taxa, ParcelaFixa FROM irps_escaloes WHERE Tabela=@t "
                        + "AND Dependentes=(SELECT MAX(Dependentes) FROM irps_escaloes WHERE Tabela=@t AND Dependentes<=@dep) "
                        + "AND @v>LimiteInferior AND (LimiteSuperior IS NULL OR @v<=LimiteSuperior)",
                        conn, "@t", tabela, "@dep", dependentes, "@v", valor))
                    using (var rs = cmd.ExecuteReader())
                    {
                        if (!rs.Read()) return 0;
                        percent = rs.GetDouble(1);
                        return rs.GetDouble(2) + (valor - rs.GetDouble(0)) * percent / 100;
                    }
                }
                catch (Exception ex)
                {
                    OnNotify(EventArgs.Empty, ex.Message);
                    return 0;
                }
            }
        }
    }
}
