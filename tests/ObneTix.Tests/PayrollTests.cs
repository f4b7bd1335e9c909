/*
 * Runs the monthly salary process end to end on the database. Staff is seeded by the Staff script,
 * movements are added through the domain classes, and Calculate_Salary writes payslip rows to
 * talaovencmzm. Salario then writes overtime lines to talaohoras, and Finalize_Salary fills
 * talaovencfinal and pessoal_salario. WithRegistry sets the per-user registry values the run reads
 * and puts them back afterwards; it and Staff are also used by the salary window test. Two further
 * tests check the bracket lookup in fIRPS and the switch from the IRPS table to IRPS2019 in 2021.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using CliBase;
using Microsoft.Win32;
using Xunit;

namespace ObneTix.Tests
{
    public class PayrollTests
    {
        static readonly DateTime March1 = new DateTime(2024, 3, 1), March31 = new DateTime(2024, 3, 31);

        // Ana (30000 over 22 days and 176 hours, single), Bruno (20000, married), Carla (contract ended 2023).
        internal const string Staff =
            "REPLACE INTO area (xxcod, Area) VALUES (1, 'Maputo Cidade'); REPLACE INTO areainss (areaID, areaINSS) VALUES (1, 'Maputo');" +
            "REPLACE INTO categorias (CategoriaId, Categoria) VALUES (1, 'Técnico'); REPLACE INTO departamento (deptID, departamento) VALUES (1, 'Finanças');" +
            "INSERT INTO funcao (funID, funcao) VALUES (1, 'Contabilista'); INSERT INTO orcamento (orcID, Orcamento) VALUES (1, 'Geral');" +
            "INSERT INTO pessoal (Pers_ID, Codigo, Nome, Apelido, DataNascimento, Sexo, EstadoCivil, xxcod) VALUES " +
            "(1, 'A1', 'Ana', 'Silva', '1985-05-01', 1, 1, 1), (2, 'B2', 'Bruno', 'Costa', '1980-01-01', 0, 2, 1), (3, 'C3', 'Carla', 'Dias', '1990-01-01', 1, 1, 1);" +
            "INSERT INTO pessoal_categorias (Pers_ID, DtStartContrato, DtEndContrato, Salario, Periodo, Moeda, orcID, AreaID, areaINSS, deptID, funcaoID, CategoriaID, TipoPagamento, DiasTrab, HorasTrab, Activo) VALUES " +
            "(1, '2020-01-01', '2030-12-31', 30000, 1, 'MZN', 1, 1, 1, 1, 1, 1, 3, 22, 176, 'S'), (2, '2020-01-01', '2030-12-31', 20000, 1, 'MZN', 1, 1, 1, 1, 1, 1, 1, 20, 160, 'S')," +
            "(3, '2020-01-01', '2023-12-31', 25000, 1, 'MZN', 1, 1, 1, 1, 1, 1, 1, 22, 176, 'S');";

        /// <summary>Sets the registry values the salary run reads, runs body, and puts the old values back.</summary>
        internal static void WithRegistry(string checkContract, Action body)
        {
            // Only Check_Contract varies by caller. With "Y" an employee whose contract has ended
            // is refused, as Carla is in the month test; with "N" the salary window processes her
            // too.
            var values = new Dictionary<string, string> { ["Check_Contract"] = checkContract, ["Force_Dias"] = "0",
                ["IRPS_Deduct_INSS"] = "1", ["RodundarSalario"] = "1", ["Nome_Empresa"] = "Norsarex Lda" };
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\ObneTix"))
            {
                var old = new Dictionary<string, object>();
                // GetValue gives null for a name that is absent, and the finally block then
                // deletes that value rather than restoring it.
                foreach (var v in values) { old[v.Key] = key.GetValue(v.Key); key.SetValue(v.Key, v.Value); }
                // The finally block restores the values even when an assertion inside body fails.
                try { body(); }
                finally
                {
                    foreach (var v in old)
                        if (v.Value == null) key.DeleteValue(v.Key, false); else key.SetValue(v.Key, v.Value);
                }
            }
        }

        /// <summary>
        /// Reads one payslip column from the first matching row; the where text is placed straight
        /// into the SQL.
        /// </summary>
        static double Col(string col, string where) => Convert.ToDouble(TestDb.Scalar($"SELECT {col} FROM talaovencmzm WHERE {where}"));

        static System_Users Admin() => new System_Users().Retrieve("admin");

        [Fact]
        public void MonthRunsFromMovementsToClosedPayslips()
        {
            TestDb.Reset();
            TestDb.Execute(Staff);
            System_Users user = Admin();
            // Ana's March movements are an absence of 2 days and 3 hours, a 1000 bonus, and
            // discounts of 500 and 200. Only the 200 discount, whose last argument is 1, reaches
            // Deduct1. There are also 4 overtime hours worth 1000 and 3 days of leave worth 1500.
            new PessoalFalta(user).Insert(1, new DateTime(2024, 3, 11), 2, 3, "Doença");
            new PessoalBonus(user).Insert(1, 1, new DateTime(2024, 3, 5), 1000, true, true, false, true);
            new PessoalDesconto(user).Insert(1, new DateTime(2024, 3, 5), "Adiantamento", 500, false, false, false, 0);
            new PessoalDesconto(user).Insert(1, new DateTime(2024, 3, 6), "Sindicato", 200, false, false, false, 1);
            TestDb.Execute("INSERT INTO pessoal_horas_extra (Pers_ID, Data, Tipo, Horas, Valor, Operador) VALUES (1, '2024-03-15', 0, 4, 1000, 'admin')");
            new ControleFerias(user).Insert(1, 1, new DateTime(2024, 3, 20), new DateTime(2024, 3, 22), 3, 1500, "MZN");
            Pessoal ana = new Pessoal(user).Retrieve(1), bruno = new Pessoal(user).Retrieve(2), carla = new Pessoal(user).Retrieve(3);

            // A Portuguese machine writes decimals with a comma; the payslip is stored as on any other.
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("pt-PT");
            // WithRegistry runs inside the try, so the culture comes back even when an assertion
            // fails.
            try { WithRegistry("Y", () =>
            {
                // Carla's contract ended in 2023 and Check_Contract is "Y", so her CalcSalary
                // returns false and she gets no payslip.
                var calc = new Calculate_Salary(new List<Pessoal> { ana, bruno }, March1, March31, user);
                Assert.True(calc.CalcSalary(ana, March31, March1, March31, "2024-03"));
                Assert.True(calc.CalcSalary(bruno, March31, March1, March31, "2024-03"));
                Assert.False(calc.CalcSalary(carla, March31, March1, March31, "2024-03"));
                Assert.True(calc.ExistTalaovencMZM(new DateTime(2024, 3, 15)));

                // Ana by hand: 2 days and 3 hours absent, the absence-related bonus for 20 of 22 days,
                // overtime 1000, leave 1500; worker INSS 3%, employer 4%; IRPS2019 15% above 22500.
                double falta = 30000.0 / 22 * 2 + 30000.0 / 176 * 3;
                // Worked through: falta = 2727.27 + 511.36 = 3238.64, so bruto = 30261.36, INSS =
                // 907.84 and IRPS = round((30261.36 − 907.84 − 22500) × 0.15) = 1028. The INSS
                // base takes the bonus in full, while net pays 20/22 of it (909.09), giving net
                // 27534.61, rounded to 27535.
                double bruto = 30000 + 1000 - falta + 1000 + 1500;
                double inss = Math.Round(bruto * 0.03, 2), irps = Math.Round((bruto - inss - 22500) * 0.15, 0);
                double liquido = 30000 + 1000 - falta + 1000.0 * 20 / 22 + 1500 - (500 + 200) - (irps + inss);
                Assert.Equal(falta, Col("Faltas", "Pers_ID=1"), 6);
                Assert.Equal(1000.0 * 20 / 22, Col("Premios", "Pers_ID=1"), 6);
                Assert.Equal(bruto, Col("SalSujINSS", "Pers_ID=1"), 6);
                Assert.Equal(inss, Col("INSS", "Pers_ID=1"));
                Assert.Equal(Math.Round(bruto * 0.04, 2), Col("INSS4", "Pers_ID=1"));
                Assert.Equal(irps, Col("IRPS", "Pers_ID=1"));
                Assert.Equal(200, Col("Deduct1", "Pers_ID=1"));
                Assert.Equal(liquido, Col("Liquido", "Pers_ID=1"), 6);
                Assert.Equal(Math.Round(liquido, MidpointRounding.AwayFromZero), Col("LiquidoRnd", "Pers_ID=1"));
                // NoFaltas packs the 2 days and 3 hours as 2.3.
                Assert.Equal(2.3, Col("NoFaltas", "Pers_ID=1"));
                Assert.Equal("Finanças", TestDb.Scalar("SELECT Departamento FROM talaovencmzm WHERE Pers_ID=1"));
                // Bruno: 20000, 600 INSS, under the first bracket.
                Assert.Equal(19400, Col("Liquido", "Pers_ID=2"));
                Assert.Equal("Tabela 2", TestDb.Scalar("SELECT Tbl_IRPS FROM talaovencmzm WHERE Pers_ID=2"));

                moeda mzn = new moeda(user).Retrieve("MZN");
                // ProcessSalary for Ana writes her overtime to talaohoras under the same batch
                // code, as one line described "50%" with value 1000.
                Assert.True(new Salario(user).ProcessSalary(ana, 3, 2024, March1, March31, mzn, 1, 22, 176, "2024-03"));
                Assert.Equal("50%:1000", TestDb.Scalar("SELECT GROUP_CONCAT(CONCAT(Descricao, ':', Valor)) FROM talaohoras WHERE batchNo='2024-03'"));

                // Finalize copies the batch to talaovencfinal: two rows, since Carla was refused.
                // The IRPS computed above reaches pessoal_salario as IRT.
                Assert.True(new Finalize_Salary(user).Finalize("2024-03", 3, 2024));
                Assert.Equal(2L, TestDb.Scalar("SELECT COUNT(*) FROM talaovencfinal WHERE batchNo='2024-03'"));
                Assert.Equal(irps, Convert.ToDouble(TestDb.Scalar("SELECT IRT FROM pessoal_salario WHERE BatchCode='2024-03' AND Pers_ID=1")));
                Assert.Equal(19400, new PessoalSalario(user).Lista(3, 2024).Find(s => s.Pers_ID == 2).Liquido);

                // Clearing by the month's first day removes the rows that ExistTalaovencMZM found.
                Assert.True(calc.ClearTalaovencMZM(March1));
                Assert.False(calc.ExistTalaovencMZM(March1));
            }); }
            finally { CultureInfo.CurrentCulture = culture; }
        }

        [Fact]
        public void TaxBracketsComeFromTheTableWithTheEdgeInTheLowerBracket()
        {
            TestDb.Reset();
            // The brackets tax only the part above the lower limit. At dependants 0, income up to
            // 10000 pays 0% and the rest 20%; at dependants 1 the edge is 12000. Ana (Pers_ID 1)
            // has no dependants and Bruno has two.
            TestDb.Execute("INSERT INTO pessoal (Pers_ID, Codigo, Nome, Dependentes) VALUES (1, 'A1', 'Ana', 0), (2, 'B2', 'Bruno', 2);" +
                "DELETE FROM irps_escaloes; INSERT INTO irps_escaloes (Tabela, Dependentes, LimiteInferior, LimiteSuperior, Taxa, ParcelaFixa) VALUES " +
                "('IRPS', 0, 0, 10000, 0, 0), ('IRPS', 0, 10000, NULL, 20, 0), ('IRPS', 1, 0, 12000, 0, 0), ('IRPS', 1, 12000, NULL, 20, 0);");
            var salario = new PessoalSalario(Admin());
            // Worker 3% and employer 4% of 30000.
            Assert.Equal(900, salario.Seguranca_Social_T(30000, new DateTime(1985, 5, 1), false));
            Assert.Equal(1200, salario.Seguranca_Social_E(30000));

            // Starts at -1 so the next check proves fIRPS wrote it.
            double percent = -1;
            // The second argument is the Pers_ID. 10000 sits at the edge and is taxed in the lower
            // 0% bracket. 10001 pays 20% of the 1 above, which is 0.2, and percent comes back as
            // 20.
            Assert.Equal(0, salario.fIRPS(10000, 1, ref percent));
            Assert.Equal(0, percent);
            Assert.Equal(0.2, salario.fIRPS(10001, 1, ref percent), 6);
            Assert.Equal(20, percent);
            // Two dependants take the rows for one or more.
            Assert.Equal(0, salario.fIRPS(10001, 2, ref percent));
        }

        [Fact]
        public void From2021TheTaxIsIrps2019()
        {
            TestDb.Reset();
            // Each table here has a single open bracket, IRPS at 10% and IRPS2019 at 20%, so the
            // tax shows which table the run chose.
            TestDb.Execute(Staff + "DELETE FROM irps_escaloes; INSERT INTO irps_escaloes (Tabela, Dependentes, LimiteInferior, LimiteSuperior, Taxa, ParcelaFixa) VALUES " +
                "('IRPS', 0, 0, NULL, 10, 0), ('IRPS2019', 0, 0, NULL, 20, 0);");
            System_Users user = Admin();
            Pessoal ana = new Pessoal(user).Retrieve(1);
            WithRegistry("N", () =>
            {
                var calc = new Calculate_Salary(new List<Pessoal> { ana }, March1, March31, user);
                // Each call passes its own month and batch code, and the rows are told apart by
                // Ano.
                Assert.True(calc.CalcSalary(ana, new DateTime(2020, 12, 31), new DateTime(2020, 12, 1), new DateTime(2020, 12, 31), "2020-12"));
                Assert.True(calc.CalcSalary(ana, new DateTime(2021, 1, 31), new DateTime(2021, 1, 1), new DateTime(2021, 1, 31), "2021-01"));
            });
            // 30000 less 900 INSS taxed at 10% in 2020 (fIRPS, rate kept) and at 20% in 2021.
            Assert.Equal(2910, Col("IRPS", "Ano=2020"));
            Assert.Equal(10, Col("Indx_IRPS", "Ano=2020"));
            Assert.Equal(5820, Col("IRPS", "Ano=2021"));
            Assert.Equal(0, Col("Indx_IRPS", "Ano=2021"));
        }
    }
}
