/*
 * Drives MDIMain and its windows on the test's own thread. Admin resets the database and writes
 * UserId and CurUser to the registry, and NewMain builds MDIMain over a Conn. Forms.Field and
 * Forms.Run reach private controls and handlers by reflection. MessageBoxes records and answers
 * any message box a handler opens, so the handler returns and the test can assert on the text. The
 * tests cover login, employee search, the ribbon handlers, the bonus list and the salary window.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CaresoftDevelopment2010;
using CliBase;
using DevComponents.DotNetBar;
using Xunit;
using static ObneTix.Tests.Forms;

namespace ObneTix.Tests
{
    /// <summary>The start and the windows of MDIMain: login, employee search, bonus list, salary processing.</summary>
    public class StartTests
    {
        /// <summary>
        /// Returns the admin user after writing UserId 1 and CurUser "admin"; CurUser is the value
        /// the login test shows being set at sign-in.
        /// </summary>
        static System_Users Admin()
        {
            TestDb.Reset();
            RegistryAccess.SetStringRegistryValue("UserId", "1");
            RegistryAccess.SetStringRegistryValue("CurUser", "admin");
            return new System_Users().Retrieve("admin");
        }

        static MDIMain NewMain()
        {
            var db = new Conn();
            db.FindSQLServers();
            return new MDIMain(db);
        }

        static int NewEmployee(System_Users user, string code, string name)
        {
            var p = new Pessoal(user);
            Assert.True(p.Insert(code, name, "Cossa", new DateTime(1980, 1, 1), 0, CGTabelas.ESTADO_CIVIL.SOLTEIRO, "BI", "1", "", "",
                new DateTime(2020, 1, 1), 1, true));
            return p.PersID;
        }

        [Fact]
        public void LoginRefusesAnEmptyNameAndAWrongPasswordThenHandsTheUserToMDIMain()
        {
            Admin();
            // A non-administrator whose password is given first wrong, then right.
            TestDb.Execute("INSERT INTO users (operadorID, Senha, IsAdministrator) VALUES ('rosa', 'r0sa', 0)");
            // Cleared so that only a successful login can set it again.
            RegistryAccess.SetStringRegistryValue("CurUser", "");
            using (var boxes = new MessageBoxes())
            using (var main = NewMain())
            {
                main.Show();
                var db = new Conn();
                db.FindSQLServers();
                var login = new frmLogin(db);
                login.Show();
                // With txtUser left empty, the handler only warns.
                Run(login, "btnOK_Click");
                Assert.Contains("nome do utilizador", boxes.Texts.Last());
                Field<TextBox>(login, "txtUser").Text = "rosa";
                Field<TextBox>(login, "txtPassword").Text = "errada";
                Run(login, "btnOK_Click");
                Assert.Contains("Utilizador ou senha inválidos", boxes.Texts.Last());
                Assert.Equal("", RegistryAccess.GetStringRegistryValue("CurUser", ""));
                Assert.True(login.Visible);

                Field<TextBox>(login, "txtPassword").Text = "r0sa";
                // A right password stores the user in the registry, hands it to MDIMain's private
                // cUser and hides the login window.
                Run(login, "btnOK_Click");
                Assert.Equal("rosa", RegistryAccess.GetStringRegistryValue("CurUser", ""));
                Assert.Equal("rosa", Field<System_Users>(main, "cUser").operadorID);
                Assert.False(login.Visible);
            }
        }

        [Fact]
        public void EmployeeFoundBySearchBecomesTheActiveEmployee()
        {
            var user = Admin();
            NewEmployee(user, "A1", "Ana");
            int bruno = NewEmployee(user, "B2", "Bruno");
            using (var boxes = new MessageBoxes())
            using (var main = NewMain())
            {
                main.Show();
                // The record window is an MDI child of main and is given to the search window as
                // the form to fill.
                var record = new frmPessoal(user, main) { MdiParent = main };
                record.Show();
                using (var list = new frmEmployeeList(user, record))
                {
                    list.Show();
                    // Typing the name alone filters the grid: its DataSource holds only Bruno
                    // before any button is pressed.
                    Field<TextBox>(list, "txtNome").Text = "Bruno";
                    Assert.Equal(new[] { bruno }, ((System.Collections.Generic.List<Pessoal>)Field<DataGridView>(list, "dGVPessoal").DataSource).Select(p => p.PersID));
                    // Selecting makes Bruno MDIMain's active employee, loads him into the record
                    // window and enables the ribbon buttons that need an employee.
                    Run(list, "btnSelect_Click");
                }
                Assert.Empty(boxes.Texts);
                Assert.Equal(bruno, main.activePessoal.PersID);
                Assert.Equal("B2", Field<TextBox>(record, "txtCodigo").Text);
                foreach (var button in new[] { "btnContrato", "btnFalta", "btnBonus", "btnIndividual", "btnDesconto", "btnFerias", "btnBanco" })
                    Assert.True(Field<ButtonItem>(main, button).Enabled, button);
            }
        }

        [Fact]
        public void RibbonHandlersOpenTheirWindowsAndReports()
        {
            var user = Admin();
            int ana = NewEmployee(user, "A1", "Ana");
            using (var boxes = new MessageBoxes())
            using (var main = NewMain())
            {
                main.Show();
                // The user and the active employee are set directly instead of through login and
                // search.
                main.SetUser(ref user);
                main.activePessoal = new Pessoal(user).Retrieve(ana);
                // Each handler must open its window as an MDI child without any message box;
                // btnBonus and btnIndividual both open frmPessoalBonus.
                foreach (var (handler, window) in new[] {
                    ("btnProcessoInidividual_Click", typeof(frmPessoal)), ("btnContrato_Click", typeof(frmContrato)),
                    ("btnFalta_Click", typeof(frmPessoalFalta)), ("btnDesconto_Click", typeof(frmPessoalDesconto)),
                    ("btnBonus_Click", typeof(frmPessoalBonus)), ("btnIndividual_Click", typeof(frmPessoalBonus)),
                    ("btnLista_Click", typeof(frmBonusList)), ("btnFerias_Click", typeof(frmPessoalFerias_Bad)),
                    ("btnBanco_Click", typeof(frmPessoalBank)), ("btnListaBonus_Click", typeof(frmSalaryBonusChange)),
                    ("btnProcessarSalario_Click", typeof(frmPreSalaryProcessing)), ("btnReciboSalario_Click", typeof(frmPrintRecibo)),
                    ("btnAvaliacaoParametros_Click", typeof(frmEvaluationCategory)), ("btnRegistoAvaliacao_Click", typeof(frmRegistoEvaluation)),
                    ("btnTipoFerias_Click", typeof(frmTipoFerias)), ("btnOrganograma_Click", typeof(frmPessoal_Organograma)),
                    ("btnLoanStatus_Click", typeof(frmLeaveControle)), ("btnUsers_Click", typeof(frmUserManager)),
                    ("btnDocuments_Click", typeof(frmMandatory_Documents)) })
                {
                    Run(main, handler);
                    // The first message box text is appended to the failure message.
                    Assert.True(boxes.Texts.Count == 0, handler + boxes.Texts.FirstOrDefault());
                    Assert.Contains(main.MdiChildren, f => f.GetType() == window);
                    // Closing the children between handlers stops a window left by an earlier
                    // handler from satisfying the next check.
                    foreach (Form f in main.MdiChildren) f.Close();
                }
                // Report handlers open a CRViewer instead. Each viewer is closed at the end of its
                // turn so that Single finds only the new one, and the first row of the named tab
                // must show Ana.
                foreach (var (handler, table) in new[] { ("btnFichaIndividual_Click", "pessoal"), ("buttonItem2_Click", "ObneTix_Pessoal"), ("btnRelatorioAvaliacao_Click", "pessoal") })
                {
                    Run(main, handler);
                    var viewer = Application.OpenForms.OfType<CRViewer>().Single();
                    var tabs = Field<Control>(viewer, "rptViewer").Controls.OfType<TabControl>().Single();
                    Assert.Equal("Ana Cossa", tabs.TabPages[table].Controls.OfType<DataGridView>().Single().Rows[0].Cells["NomeCompleto"].Value);
                    viewer.Close();
                }
            }
        }

        [Fact]
        public void BonusListStoresEachFilledRowWithItsType()
        {
            var user = Admin();
            int ana = NewEmployee(user, "A1", "Ana");
            int bruno = NewEmployee(user, "B2", "Bruno");
            NewEmployee(user, "C3", "Carla");
            using (var boxes = new MessageBoxes())
            using (var frm = new frmBonusList(user))
            {
                frm.Show();
                // The date is set before editing, and both stored rows carry it.
                Field<DevComponents.Editors.DateTimeAdv.DateTimeInput>(frm, "dtBonus").Value = new DateTime(2024, 3, 5);
                var grid = Field<DataGridView>(frm, "dGVPessoal");
                // Carla's row is left empty, and only the two filled rows are stored.
                foreach (var (id, tipo, valor) in new[] { (ana, "Alimentação", "800"), (bruno, "Produtividade", "1500") })
                {
                    var row = grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["PersID"].Value == id);
                    // Edit picks the combo item whose text matches exactly and commits the cell as
                    // a user would.
                    Edit(grid, row.Cells["cboTipoBonus"], tipo);
                    Edit(grid, row.Cells["Montante"], valor);
                }
                Run(frm, "btnSalvar_Click");
                Assert.Empty(boxes.Texts);
            }
            // TipoID reads back as 2 for Alimentação and 3 for Produtividade.
            Assert.Equal($"{ana}:2:2024-03-05:800,{bruno}:3:2024-03-05:1500",
                TestDb.Scalar("SELECT GROUP_CONCAT(CONCAT(Pers_ID, ':', TipoID, ':', Data, ':', Valor + 0) ORDER BY Pers_ID) FROM pessoal_bonus"));
        }

        [Fact]
        public void SalaryWindowProcessesAsksBeforeReprocessingAndFinalizes()
        {
            var user = Admin();
            // Abel, first in the list, has no contract: the others are processed all the same.
            TestDb.Execute(PayrollTests.Staff + "INSERT INTO pessoal (Pers_ID, Codigo, Nome, Apelido) VALUES (4, 'D4', 'Abel', 'Zunguze');");
            // With Check_Contract "N", Carla, whose contract ended in 2023, is processed as well.
            PayrollTests.WithRegistry("N", () =>
            {
                using (var boxes = new MessageBoxes())
                using (var main = NewMain())
                using (var frm = new frmPreSalaryProcessing(user, main))
                {
                    frm.Show();
                    Field<DevComponents.Editors.IntegerInput>(frm, "txtAno").Value = 2024;
                    // Index 2 is March, as the batch code 2024-03 and Mes=3 show.
                    Field<ComboBox>(frm, "cboMes").SelectedIndex = 2;
                    Run(frm, "btnProcess_Click");
                    string payslips = "SELECT GROUP_CONCAT(Pers_ID ORDER BY Pers_ID) FROM talaovencmzm WHERE Mes=3 AND Ano=2024 AND batchNo='2024-03'";
                    Assert.Equal("1,2,3,4", TestDb.Scalar(payslips));
                    // Bruno's net pay matches the 19400 in the payroll test.
                    Assert.Equal(19400, Convert.ToDouble(TestDb.Scalar("SELECT Liquido FROM talaovencmzm WHERE Pers_ID=2")));
                    Assert.EndsWith("Processados: 4/4 (2024-03)", Field<TextBox>(frm, "txtLog").Text.Trim());

                    // Zeroing Liquido shows whether a later run recomputed the payslips.
                    TestDb.Execute("UPDATE talaovencmzm SET Liquido = 0");
                    // Answering No to the already-processed question leaves the rows untouched;
                    // Yes recomputes them.
                    boxes.Answer = DialogResult.No;
                    Run(frm, "btnProcess_Click");
                    Assert.Contains("já foi processado", boxes.Texts.Last());
                    Assert.Equal(0.0, Convert.ToDouble(TestDb.Scalar("SELECT SUM(Liquido) FROM talaovencmzm")));
                    boxes.Answer = DialogResult.Yes;
                    Run(frm, "btnProcess_Click");
                    Assert.NotEqual(0.0, Convert.ToDouble(TestDb.Scalar("SELECT SUM(Liquido) FROM talaovencmzm")));

                    // Finalize copies all four payslips to talaovencfinal.
                    Run(frm, "btnFinalize_Click");
                    Assert.Equal("1,2,3,4", TestDb.Scalar("SELECT GROUP_CONCAT(Pers_ID ORDER BY Pers_ID) FROM talaovencfinal WHERE batchNo='2024-03'"));
                }
            });
        }
    }
}
