/*
 * Exercises employee and contract records through Pessoal, PessoalContrato and PessoalBanco
 * against the test database. xUnit builds a new instance for each test, so the constructor resets
 * the schema and loads the admin user and the two currencies before every test. NewEmployee
 * inserts one employee and rereads it. NewContract fills the long contract signature with fixed
 * values. The tests then vary only what they check: search, which contract stays active, round
 * trips of saved fields, conversion of pay to a monthly amount, and payroll lookups.
 */
using System;
using System.Linq;
using CGTabelas;
using CliBase;
using Xunit;

namespace ObneTix.Tests
{
    public class MasterDataTests
    {
        readonly System_Users user;
        readonly moeda mzn, usd;

        public MasterDataTests()
        {
            TestDb.Reset();
            user = new System_Users().Retrieve("admin");
            var moedas = new moeda(user).List();
            // First throws if the reset schema holds no currency with this code, which fails every
            // test at construction.
            mzn = moedas.First(m => m.Codigo == "MZN");
            usd = moedas.First(m => m.Codigo == "USD");
        }

        Pessoal NewEmployee(string codigo = "B1610002", string nuit = "400123987", string ssn = "INSS-5521", string nome = "Ana Maria")
        {
            var p = new Pessoal(user);
            Assert.True(p.Insert(codigo, nome, "Cossa", new DateTime(1985, 3, 1), 1, ESTADO_CIVIL.CASADO_1,
                "BI", "110100223344A", nuit, ssn, new DateTime(2020, 1, 1), 1, true));
            // Rereads by the PersID that the insert set, so callers see the stored values rather
            // than the ones passed in.
            return p.Retrieve(p.PersID);
        }

        // The arguments frmContrato.btnSave_Click passes, for cash payment.
        static bool NewContract(PessoalContrato c, Pessoal p, DateTime start, DateTime end, double salary, PERIODO_TRABALHO period,
            moeda currency, int diasTrab, double horasTrab, bool activo, out int id)
        {
            // Only the dates, salary, period, currency, working days and hours and the active flag
            // vary; payment is CAIXA with bank 0.
            return c.Insert(1, p.PersID, 1, start, end, salary, period, true, false, currency, 1, 0, 1, 1, 1, 0, 0, 1, 1,
                false, 0, 0, TIPO_PAGAMENTO.CAIXA, 0, diasTrab, horasTrab, false, false, activo, "", out id);
        }

        [Fact]
        public void EmployeeIsFoundByEachSearchAndNotByAnUnknownText()
        {
            var p = NewEmployee();
            NewEmployee("C2000001", "500999111", "INSS-7000", "Joana");
            var pessoal = new Pessoal(user);
            // Each text is a fragment of the first employee's value, and "maria cossa" must match
            // the full name across first name and surname regardless of case. The second
            // employee's code, NUIT, INSS number and name contain none of these fragments, so each
            // search must return exactly one row.
            foreach (var (by, text) in new[] { (ListByParameter.Codigo, "1610"), (ListByParameter.NUIT, "0123"),
                (ListByParameter.NINSS, "5521"), (ListByParameter.Nome, "maria cossa") })
            {
                var found = pessoal.Lista(by, text);
                Assert.Equal(new[] { p.PersID }, found.Select(x => x.PersID));
                Assert.Equal("Ana Maria Cossa", found[0].NomeCompleto);
            }
            // An unknown name gives an empty list, not null, or Assert.Empty would throw.
            Assert.Empty(pessoal.Lista(ListByParameter.Nome, "Zacarias"));
        }

        [Fact]
        public void NewActiveContractIsTheOnlyActiveOne()
        {
            var p = NewEmployee();
            var c = new PessoalContrato(user);
            Assert.True(NewContract(c, p, new DateTime(2020, 1, 1), new DateTime(2020, 12, 31), 20000, PERIODO_TRABALHO.MENSAL, mzn, 22, 176, true, out int first));
            Assert.True(NewContract(c, p, new DateTime(2021, 1, 1), new DateTime(2021, 12, 31), 25000, PERIODO_TRABALHO.MENSAL, mzn, 22, 176, true, out int second));

            // Saving a second active contract for the same employee leaves only the newer one
            // active and clears Activo on the first. The employee's Salario follows the newer
            // contract, 25000.
            Assert.Equal(second, c.ActiveContrato(p).ContratoID);
            Assert.False(c.Retrieve(first).Activo);
            Assert.Equal(25000, new Pessoal(user).Retrieve(p.PersID).Salario);
        }

        [Fact]
        public void ContractSavedAsFrmContratoDoesIsListed()
        {
            var p = NewEmployee();
            var c = new PessoalContrato(user);
            Assert.True(NewContract(c, p, new DateTime(2022, 1, 1), new DateTime(2022, 12, 31), 30000, PERIODO_TRABALHO.MENSAL, mzn, 22, 176, true, out int id));
            // UpdateContractEndDate writes the employee's dataTermino. The later Update to
            // 2023-06-30 leaves it at 2022-12-31, as the last assertion shows.
            Assert.True(c.UpdateContractEndDate(p.PersID, new DateTime(2022, 12, 31)));

            var bank = new PessoalBanco(user);
            Assert.True(bank.Insert(p.PersID, "BCI", "0012345678"));
            Assert.True(c.Update(2, p.PersID, 1, new DateTime(2022, 1, 1), new DateTime(2023, 6, 30), 1500, PERIODO_TRABALHO.DIARIO,
                false, true, usd, 1, 0, 1, 1, 1, 0, 0, 1, 1, false, 0, 0, TIPO_PAGAMENTO.TRANSFERENCIA, bank.BancoID, 20, 160.5,
                true, false, true, "Renovado", id));

            // Single proves that Update rewrote the contract with this id instead of adding a
            // second one.
            var row = Assert.Single(c.Lista(p.PersID));
            Assert.Equal((id, new DateTime(2023, 6, 30), 1500.0, PERIODO_TRABALHO.DIARIO, false, true, "USD", true),
                (row.ContratoID, row.DtEndContrato, row.Salario, row.Periodo, row.DeductINSS, row.DeductIRPS, row.Moeda.Codigo, row.Activo));
            // The leading 2 passed to Update comes back as TipoContratoID, and the transfer
            // payment type reads back as the number 3.
            Assert.Equal((2, 3, bank.BancoID, 20, 160.5, true, "Renovado"),
                (row.TipoContratoID, row.TipoPagamento, row.BancoID, row.DiasTrab, row.HorasTrab, row.UseTimeSheet, row.Comentario));
            Assert.Equal(new DateTime(2022, 12, 31), new Pessoal(user).Retrieve(p.PersID).dataTermino);
        }

        [Fact]
        public void SalaryFrequencyConvertsEachPeriodToTheMonth()
        {
            var p = NewEmployee();
            var c = new PessoalContrato(user);
            Assert.True(NewContract(c, p, new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), 0, PERIODO_TRABALHO.MENSAL, mzn, 22, 176, true, out int id));
            // Each case is (period, basic pay, expected month), using the contract's 22 days and
            // 176 hours: 240000 a year / 12 = 20000, 1000 a day × 22 = 22000, 125 an hour × 176 =
            // 22000.
            foreach (var (period, basic, month) in new[] { (PERIODO_TRABALHO.MENSAL, 22000.0, 22000.0), (PERIODO_TRABALHO.ANUAL, 240000.0, 20000.0),
                (PERIODO_TRABALHO.DIARIO, 1000.0, 22000.0), (PERIODO_TRABALHO.HORA, 125.0, 22000.0) })
            {
                Assert.True(c.Update(1, p.PersID, 1, new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), basic, period, true, false, mzn,
                    1, 0, 1, 1, 1, 0, 0, 1, 1, false, 0, 0, TIPO_PAGAMENTO.CAIXA, 0, 22, 176, false, false, true, "", id));
                // Reread on each pass, since the employee's Salario changes with the contract
                // saved just above.
                var pers = new Pessoal(user).Retrieve(p.PersID);
                Assert.Equal(month, pers.GetSalaryFrequency(pers.PersID, new DateTime(2024, 5, 1), pers.Salario));
            }
        }

        [Fact]
        public void PayrollQuestionsAreAnsweredFromTheActiveContract()
        {
            var p = NewEmployee();
            var bank = new PessoalBanco(user);
            Assert.True(bank.Insert(p.PersID, "Millennium BIM", "99887766"));
            var c = new PessoalContrato(user);
            Assert.True(c.Insert(1, p.PersID, 1, new DateTime(2024, 1, 1), new DateTime(2024, 6, 30), 18000, PERIODO_TRABALHO.MENSAL,
                false, true, usd, 1, 0, 1, 1, 1, 0, 0, 1, 1, false, 0, 0, TIPO_PAGAMENTO.TRANSFERENCIA, bank.BancoID, 22, 176,
                false, false, true, "", out _));

            // The contract ends 2024-06-30, so June counts as covered and July does not.
            Assert.True(p.Contrato_Valido(p.PersID, new DateTime(2024, 6, 1), new DateTime(2024, 6, 30)));
            Assert.False(p.Contrato_Valido(p.PersID, new DateTime(2024, 7, 1), new DateTime(2024, 7, 31)));
            // These answers come from the contract's INSS flag false and IRPS flag true, its USD
            // currency, and the CASADO_1 status given at insert, which reads back as 2.
            Assert.False(p.Deduzir_INSS(p.PersID));
            Assert.True(p.Deduzir_IRPS(p.PersID));
            Assert.Equal("USD", p.GetSalaryCurrencyStr(p.PersID));
            Assert.Equal((2, "Casado(a)"), (p.GetEstadoCivil(p.PersID), p.GetStrEstadoCivil(p.PersID)));
            string banco = "", conta = "";
            // GetBanco returns its result through the two ref strings.
            Assert.True(bank.GetBanco(p.PersID, ref banco, ref conta));
            Assert.Equal(("Millennium BIM", "99887766"), (banco, conta));
        }
    }
}
