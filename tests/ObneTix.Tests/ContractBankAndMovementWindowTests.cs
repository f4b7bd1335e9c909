/*
 * Tests the employee contract, bank account, salary bonus and movement windows (absences,
 * discounts, bonuses, leave and leave control) against a test database. The constructor resets the
 * database, adds one function, loads the admin user and creates Ana, and xUnit builds a new
 * instance for each test, so every test starts from that same state. Each test opens a window,
 * drives its controls and handlers through the shared Forms helpers, then checks the stored rows
 * with SQL scalars and the grids the window shows. A modal dialog opened by a handler is answered
 * by an OnDialog timer, which must be started before the call that opens the dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CliBase;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using Xunit;
using static ObneTix.Tests.Forms;

namespace ObneTix.Tests
{
    /// <summary>The contract, bank and movement windows, built as MDIMain builds them.</summary>
    public class ContractBankAndMovementWindowTests
    {
        /// <summary>
        /// Admin user read in the constructor and handed to every window and business object these
        /// tests build.
        /// </summary>
        readonly System_Users user;
        readonly Pessoal ana;

        public ContractBankAndMovementWindowTests()
        {
            // Reset comes first so the insert below and Ana's row land in an empty, known
            // database.
            TestDb.Reset();
            // A single function row, so index 0 of cboFuncao is a real function when
            // NewContractFilled picks it.
            TestDb.Execute("INSERT INTO funcao (funcao) VALUES ('Contabilista');");
            user = new System_Users().Retrieve("admin");
            ana = NewEmployee("A001", "Ana");
        }

        /// <summary>
        /// Inserts the employee, asserts that the insert worked, then reads the row back by the
        /// PersID the insert set. The code is also passed as the document number.
        /// </summary>
        Pessoal NewEmployee(string codigo, string nome)
        {
            var p = new Pessoal(user);
            Assert.True(p.Insert(codigo, nome, "Cossa", new DateTime(1985, 3, 1), 1, CGTabelas.ESTADO_CIVIL.SOLTEIRO, "BI", codigo, "", "",
                new DateTime(2020, 1, 1), 1, true));
            return p.Retrieve(p.PersID);
        }

        /// <summary>Acts once on the modal dialog of type T when it is open (a timer on the test's thread).</summary>
        static Timer OnDialog<T>(Action<T> act) where T : Form
        {
            // A Windows Forms timer ticks on the thread that runs the message loop, and a modal
            // dialog runs its own loop, so the tick fires while the handler that opened the dialog
            // is still blocked.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The Visible filter skips forms of type T that exist but are not shown yet.
                var f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                // The timer is stopped before act runs, so a slow act or a nested dialog cannot
                // start a second tick that acts on the same form again.
                timer.Stop();
                act(f);
            };
            timer.Start();
            // Returned so the caller disposes it in a using block, which also stops a timer whose
            // dialog never appeared.
            return timer;
        }

        /// <summary>
        /// Convert.ToString turns a null or DBNull result into an empty string, so a query that
        /// finds no row compares as "".
        /// </summary>
        static string Scalar(string sql) => Convert.ToString(TestDb.Scalar(sql));

        static int Rows(Form f, string grid) => Field<DataGridView>(f, grid).Rows.Count;

        // frmContrato after New, with every field filled for a cash contract.
        frmContrato NewContractFilled(MessageBoxes boxes)
        {
            var frm = new frmContrato(user, ana);
            frm.Show();
            // New has to run before the fields are set so the form is in add mode when they are
            // filled.
            Run(frm, "btnNovo_Click");
            Field<DateTimeInput>(frm, "dtDataInicio").Value = new DateTime(2024, 1, 1);
            Field<DateTimeInput>(frm, "dtDataFim").Value = new DateTime(2024, 12, 31);
            Field<DoubleInput>(frm, "txtSalary").Value = 30000;
            Field<CheckBox>(frm, "chkActivo").Checked = true;
            Field<ComboBox>(frm, "cboFuncao").SelectedIndex = 0;
            Field<ComboBox>(frm, "cboPeriodo").SelectedIndex = 0;
            // Drops the messages shown while opening and on New, so tests see only those raised by
            // later steps. cboPayment is left unselected here for the missing-payment test.
            boxes.Texts.Clear();
            return frm;
        }

        [Fact]
        public void ContractSaveInsertsTheContract()
        {
            using (var boxes = new MessageBoxes())
            using (var frm = NewContractFilled(boxes))
            {
                // Index 0 of cboPayment is stored as TipoPagamento 1, as the check below expects.
                Field<ComboBox>(frm, "cboPayment").SelectedIndex = 0;
                Type(Field<DoubleInput>(frm, "txtHoursPerMonth"), "160");
                Run(frm, "btnSave_Click");
                Assert.Contains("Operação bem sucedida", boxes.Texts.Single());
                // Expected, in order: salary 30000, end date, Activo 'S' from the ticked box,
                // payment type 1 and 160 hours.
                Assert.Equal("30000 2024-12-31 S 1 160", Scalar("SELECT CONCAT_WS(' ', Salario, DtEndContrato, Activo, TipoPagamento, HorasTrab) FROM pessoal_categorias WHERE Pers_ID=" + ana.PersID));
                // The salary is also read back through Pessoal, so loading the employee picks up
                // the contract's salary.
                Assert.Equal(30000, new Pessoal(user).Retrieve(ana.PersID).Salario);
                // Edit then Save right after the insert writes to the contract just inserted.
                Run(frm, "btnEdit_Click");
                Type(Field<DoubleInput>(frm, "txtSalary"), "31000");
                Run(frm, "btnSave_Click");
                // GROUP_CONCAT over the whole table returns a single value only when there is one
                // row, which shows the save after Edit updated the new contract and did not insert
                // another.
                Assert.Equal("31000", Scalar("SELECT GROUP_CONCAT(Salario + 0) FROM pessoal_categorias"));
            }
        }

        [Fact]
        public void ContractSaveWithoutPaymentMethodSaysSoAndWritesNothing()
        {
            using (var boxes = new MessageBoxes())
            using (var frm = NewContractFilled(boxes))
            {
                Run(frm, "btnSave_Click");
                Assert.Contains("Favor de seleccionar o modulo de pagamento", boxes.Texts.Single());
                // The refused save leaves the table empty.
                Assert.Equal("0", Scalar("SELECT COUNT(*) FROM pessoal_categorias"));
            }
        }

        [Fact]
        public void ContractSearchSelectLoadsThePickedContract()
        {
            var moeda = new moeda(user).List()[0];
            var c = new PessoalContrato(user);
            // Two contracts, 2022 and 2023. The window opens on the 2023 one, as the first
            // assertion shows.
            foreach (var (year, salary) in new[] { (2022, 20000.0), (2023, 25000.0) })
                Assert.True(c.Insert(1, ana.PersID, 1, new DateTime(year, 1, 1), new DateTime(year, 12, 31), salary, PERIODO_TRABALHO.MENSAL, true, false, moeda,
                    1, 0, 1, 1, 1, 0, 0, 1, 1, false, 0, 0, TIPO_PAGAMENTO.CAIXA, 0, 22, 8, false, false, true, "contrato " + year, out int id));
            using (var boxes = new MessageBoxes())
            using (var frm = new frmContrato(user, ana))
            {
                frm.Show();
                var salary = Field<DoubleInput>(frm, "txtSalary");
                var comment = Field<TextBox>(frm, "txtComentatio");
                Assert.Equal((25000.0, "contrato 2023"), (salary.Value, comment.Text));
                int listed = 0;
                // The dialog handler records how many contracts the list shows, then makes the
                // 20000 row current and selects it.
                using (OnDialog<frmContractList>(list =>
                {
                    var grid = Field<DataGridView>(list, "dGVPessoal");
                    listed = grid.Rows.Count;
                    // The Salario cell holds a double, so the cast and the comparison with 20000
                    // are exact.
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (double)r.Cells["Salario"].Value == 20000).Cells["Salario"];
                    Run(list, "btnSelect_Click");
                }))
                    Run(frm, "btnSearch_Click");
                Assert.Equal(2, listed);
                Assert.Equal((20000.0, "contrato 2022"), (salary.Value, comment.Text));
                Assert.Equal(new DateTime(2022, 1, 1), Field<DateTimeInput>(frm, "dtDataInicio").Value);
                // Edit then Save writes to the contract shown, not to the one active at opening.
                Run(frm, "btnEdit_Click");
                salary.Value = 21000;
                Run(frm, "btnSave_Click");
                // Ordered by start date: the 2022 contract now shows 21000 and the 2023 one is
                // unchanged.
                Assert.Equal("21000:contrato 2022,25000:contrato 2023", Scalar("SELECT GROUP_CONCAT(Salario + 0, ':', Comentario ORDER BY DtStartContrato) FROM pessoal_categorias"));
            }
        }

        [Fact]
        public void FunctionAddedThroughNewIsOfferedAndSavedWithTheContract()
        {
            using (var boxes = new MessageBoxes())
            using (var frm = NewContractFilled(boxes))
            {
                var funcoes = Field<ComboBox>(frm, "cboFuncao");
                // The last item is the entry that opens the function table.
                funcoes.SelectedIndex = funcoes.Items.Count - 1; // <Novo...>
                // The table dialog adds "Motorista" and is then closed so that the modal call in
                // the commit handler returns.
                using (OnDialog<frmTabela>(tabela =>
                {
                    Run(tabela, "btnNovo_Click");
                    Field<TextBox>(tabela, "txtField1").Text = "Motorista";
                    Run(tabela, "btnSave_Click");
                    tabela.Close();
                }))
                    Run(frm, "cboFuncao_SelectionChangeCommitted");
                // FindStringExact gives -1 when the new function was not added back to the list,
                // and the next line checks for that.
                funcoes.SelectedIndex = funcoes.FindStringExact("Motorista");
                Assert.NotEqual(-1, funcoes.SelectedIndex);
                Field<ComboBox>(frm, "cboPayment").SelectedIndex = 0;
                Run(frm, "btnSave_Click");
                // The join shows that the contract's funcaoID points to the function added through
                // the dialog.
                Assert.Equal("Motorista", Scalar("SELECT f.funcao FROM pessoal_categorias c JOIN funcao f ON f.funID = c.funcaoID"));
            }
        }

        [Fact]
        public void SalaryBonusTypesAndAmountsTypedInTheGridAreSaved()
        {
            // A second employee, so the grid has two rows to edit separately.
            var bruno = NewEmployee("B002", "Bruno");
            using (var boxes = new MessageBoxes())
            using (var frm = new frmSalaryBonusChange(user))
            {
                frm.Show();
                var grid = Field<DataGridView>(frm, "dgvSubsidio");
                // Finds a row by PersID, so the checks do not depend on the order of the grid
                // rows.
                DataGridViewRow Row(Pessoal p) => grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["PersID"].Value == p.PersID);
                var shown = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
                // For the base column and for suffixes _1 to _3, the visible column just before
                // each ValorBonus column must be bound to the matching TipoBonus.
                foreach (string n in new[] { "", "_1", "_2", "_3" })
                    Assert.Equal("TipoBonus" + n, shown[shown.IndexOf(grid.Columns["ValorBonus" + n]) - 1].DataPropertyName);
                Edit(grid, Row(ana).Cells["ValorBonus"], "750");
                Edit(grid, Row(bruno).Cells["ValorBonus"], "900");
                // Bruno's type is entered in the combo column bound to TipoBonus.
                Edit(grid, Row(bruno).Cells[grid.Columns.OfType<DataGridViewComboBoxColumn>().Single(c => c.DataPropertyName == "TipoBonus").Index], "Transporte");
                Run(frm, "btnSave_Click");
                Assert.Contains("Operação bem sucedida", boxes.Texts.Last());
                // Ana has no type, which IFNULL shows as '-', and 750. Bruno has type 1, stored
                // for "Transporte", and 900.
                Assert.Equal($"{ana.PersID}:-:750,{bruno.PersID}:1:900", Scalar("SELECT GROUP_CONCAT(Pers_ID, ':', IFNULL(TipoBonus, '-'), ':', ValorBonus ORDER BY Pers_ID) FROM pessoal_salary_bonus"));
            }
        }

        [Fact]
        public void BankEntryNewOfTheContractOpensTheBankWindowWhoseSaveAddsTheAccount()
        {
            using (var boxes = new MessageBoxes())
            using (var frm = new frmContrato(user, ana))
            {
                frm.Show();
                var banks = Field<ComboBox>(frm, "cboBank");
                // The last cboBank item is a PessoalBanco with BancoID 9999, and committing it
                // opens the bank window.
                Assert.Equal(9999, ((PessoalBanco)banks.Items[banks.Items.Count - 1]).BancoID);
                banks.SelectedIndex = banks.Items.Count - 1;
                int gridRows = -1;
                using (OnDialog<frmPessoalBank>(bank =>
                {
                    Run(bank, "btnNovo_Click");
                    Field<TextBox>(bank, "txtBanco").Text = "BCI";
                    Field<TextBox>(bank, "txtConta").Text = "0012345678";
                    Run(bank, "btnSave_Click");
                    // Rows are counted before Close, while the dialog's grid still exists.
                    gridRows = Rows(bank, "dgvBanco");
                    bank.Close();
                }))
                    Run(frm, "cboBank_SelectionChangeCommitted");
                Assert.Equal("BCI/0012345678", Scalar("SELECT CONCAT(Banco, '/', Conta) FROM pessoal_banco WHERE Pers_ID=" + ana.PersID));
                Assert.Equal(1, gridRows);
                // After the dialog closes, the combo offers the new account at index 0, shown as
                // "Banco - Conta".
                Assert.Equal("BCI - 0012345678", banks.Items[0].ToString());
            }
        }

        [Fact]
        public void AbsenceSaveRecordsTheAbsence()
        {
            using (var boxes = new MessageBoxes())
            using (var frm = new frmPessoalFalta(user, ana))
            {
                frm.Show();
                Run(frm, "btnNovo_Click");
                Field<DateTimeInput>(frm, "dtData").Value = new DateTime(2024, 3, 5);
                Field<IntegerInput>(frm, "txtDias").Value = 2;
                Field<IntegerInput>(frm, "txtHoras").Value = 3;
                Run(frm, "btnSave_Click");
                // Date, 2 days and 3 hours, in that order.
                Assert.Equal("2024-03-05 2 3", Scalar("SELECT CONCAT_WS(' ', Data, Dias, Horas) FROM pessoal_faltas WHERE Pers_ID=" + ana.PersID));
                Assert.Equal(1, Rows(frm, "dgvFaltas"));
            }
        }

        [Fact]
        public void DiscountSaveRecordsTheDiscountWithItsFlags()
        {
            using (var boxes = new MessageBoxes())
            using (var frm = new frmPessoalDesconto(user, ana))
            {
                frm.Show();
                Run(frm, "btnNovo_Click");
                Field<DateTimeInput>(frm, "dtData").Value = new DateTime(2024, 3, 10);
                Field<TextBox>(frm, "txtDescricao").Text = "Adiantamento";
                Field<DoubleInput>(frm, "txtValor").Value = 1500;
                Field<IntegerInput>(frm, "txtDeduct").Value = 2;
                Field<CheckBox>(frm, "chkNaoSujIRPS").Checked = true;
                Field<CheckBox>(frm, "chkFPT").Checked = true;
                Run(frm, "btnSave_Click");
                // Flags in order: NaoSujIRPS 1 (ticked), NaoSujINSS 0 (not ticked), FPT 1, then
                // Deduct 2.
                Assert.Equal("2024-03-10 Adiantamento 1500 1 0 1 2", Scalar("SELECT CONCAT_WS(' ', Data, Descricao, Valor, NaoSujIRPS, NaoSujINSS, FPT, Deduct) FROM pessoal_desconto WHERE Pers_ID=" + ana.PersID));
                Assert.Equal(1, Rows(frm, "dgvDesconto"));
            }
        }

        [Fact]
        public void BonusSaveRecordsTheBonusWithItsTypeAndFlags()
        {
            using (var boxes = new MessageBoxes())
            using (var frm = new frmPessoalBonus(user, ana))
            {
                frm.Show();
                Run(frm, "btnNovo_Click");
                Field<DateTimeInput>(frm, "dtData").Value = new DateTime(2024, 3, 15);
                var tipo = Field<ComboBox>(frm, "cboTipo");
                tipo.SelectedIndex = tipo.FindStringExact("Transporte");
                Field<DoubleInput>(frm, "txtValor").Value = 2500;
                Field<CheckBox>(frm, "chkSujINSS").Checked = true;
                Field<CheckBox>(frm, "chkRelFalta").Checked = true;
                Run(frm, "btnSave_Click");
                // "Transporte" is stored as TipoID 1. Then SujINSS 1, SujIRPS 0, ComTaxa 0 and
                // RelFalta 1, following the two ticked boxes.
                Assert.Equal("2024-03-15 1 2500 1 0 0 1", Scalar("SELECT CONCAT_WS(' ', Data, TipoID, Valor, SujINSS, SujIRPS, ComTaxa, RelFalta) FROM pessoal_bonus WHERE Pers_ID=" + ana.PersID));
                // The grid shows the type name, not the stored TipoID.
                Assert.Equal("Transporte", Field<DataGridView>(frm, "dgvBonus").Rows[0].Cells["Tipo"].Value);
            }
        }

        [Fact]
        public void LeaveSaveRecordsTheLeaveInTheRegister()
        {
            // The only leave type, so it is stored as TipoID 1 in the check below.
            TestDb.Execute("INSERT INTO tipo_ferias (Tipo) VALUES ('Férias anuais')");
            using (var boxes = new MessageBoxes())
            using (var frm = new frmPessoalFerias_Bad(user, ana))
            {
                frm.Show();
                Run(frm, "btnNovo_Click");
                Field<DateTimeInput>(frm, "dtInicio").Value = new DateTime(2024, 8, 1);
                Field<DateTimeInput>(frm, "dtFim").Value = new DateTime(2024, 8, 21);
                Field<IntegerInput>(frm, "txtDias").Value = 15;
                Field<DoubleInput>(frm, "txtValor").Value = 12000;
                Field<ComboBox>(frm, "cboMoeda").SelectedIndex = 0;
                Run(frm, "btnSave_Click");
                // The currency at index 0 of cboMoeda is stored as MZN.
                Assert.Equal("1 2024-08-01 2024-08-21 15 12000 MZN", Scalar("SELECT CONCAT_WS(' ', TipoID, DataInicio, DataFim, Dias, Valor, Moeda) FROM controle_ferias WHERE Pers_ID=" + ana.PersID));
                Assert.Equal("Férias anuais", Field<DataGridView>(frm, "dgvFerias").Rows[0].Cells["Tipo"].Value);
            }
        }

        [Fact]
        public void LeaveControlListsEveryEmployeesLeaveAndPrintsIt()
        {
            var bruno = NewEmployee("B002", "Bruno");
            foreach (var p in new[] { ana, bruno })
                Assert.True(new ControleFerias(user).Insert(p.PersID, 1, new DateTime(2024, 8, 1), new DateTime(2024, 8, 10), 8, 0, "MZN"));
            using (var frm = new frmLeaveControle(user))
            {
                frm.Show();
                Assert.Equal(2, Rows(frm, "dgvFerias"));
                Run(frm, "btnPrint_Click");
                using (var viewer = Application.OpenForms.OfType<CRViewer>().Single())
                {
                    // The viewer is expected to hold a tab control, one level down, with one page
                    // for each report table, each page carrying a grid.
                    var tabs = viewer.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<TabControl>()).Single();
                    Assert.Equal(2, tabs.TabPages["controle_ferias"].Controls.OfType<DataGridView>().Single().Rows.Count);
                }
            }
        }
    }
}
