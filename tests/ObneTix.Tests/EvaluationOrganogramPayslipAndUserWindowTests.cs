/*
 * Tests the evaluation parameter, appraisal, organogram, payslip printing and user manager
 * windows. Each test resets the database and, where needed, seeds it with the Staff and Kpis SQL.
 * Pick reproduces a user's choice in a combo, EnterRow moves into a grid row, and Report reads the
 * tables handed to the report viewer and then closes it, so tests can assert on what a print
 * produced.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CliBase;
using CrystalDecisions.Windows.Forms;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using Xunit;
using static ObneTix.Tests.Forms;

namespace ObneTix.Tests
{
    /// <summary>Evaluation, organogram, payslip, users and mandatory documents windows.</summary>
    public class EvaluationOrganogramPayslipAndUserWindowTests
    {
        /// <summary>
        /// Flags to reach ComboBox's protected OnSelectionChangeCommitted through reflection.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        // Ana in Administração; Bruno and Carla in Finanças. KPI 1 has sub-KPIs P1 and P2, KPI 2 has A1.
        const string Staff =
            "INSERT INTO departamento (deptID, departamento) VALUES (2, 'Finanças');" +
            "INSERT INTO pessoal (Pers_ID, Codigo, Nome, Apelido) VALUES (1, 'A1', 'Ana', 'Silva'), (2, 'B2', 'Bruno', 'Costa'), (3, 'C3', 'Carla', 'Dias');" +
            "INSERT INTO pessoal_categorias (Pers_ID, DtStartContrato, DtEndContrato, Salario, Moeda, deptID) VALUES " +
            "(1, '2020-01-01', '2030-12-31', 30000, 'MZN', 1), (2, '2020-01-01', '2030-12-31', 20000, 'MZN', 2), (3, '2020-01-01', '2030-12-31', 25000, 'MZN', 2);";
        /// <summary>
        /// Sub-KPIs get Ids 1 to 3, and the appraisal rows in the tests use them as KPIId. KPIId 2
        /// is therefore P2, whose deadline is 2024-06-30.
        /// </summary>
        const string Kpis =
            "INSERT INTO evaluation (Id, Descricao) VALUES (1, 'Produtividade'), (2, 'Assiduidade');" +
            "INSERT INTO evaluation_subkpi (Id, subId, code, critical_success_factor, objective, action, Activo, weight, comments, measurement, deadline) VALUES " +
            "(1, 1, 'P1', 'Entregas', '95%', 'Planear', 'S', 40, '', 'mensal', '2024-12-31'), (2, 1, 'P2', 'Qualidade', 'Zero defeitos', 'Rever', 'S', 60, '', 'trimestral', '2024-06-30')," +
            "(3, 2, 'A1', 'Presença', '100%', 'Ponto', 'S', 100, '', 'diário', '2024-12-31');";

        static System_Users Admin() => new System_Users().Retrieve("admin");

        // As the user picks an item: the combo raises SelectionChangeCommitted.
        static void Pick(Form f, string combo, string text)
        {
            var c = Field<ComboBox>(f, combo);
            // Array.IndexOf gives -1 for a text not in the list, which clears the selection
            // instead of throwing.
            c.SelectedIndex = Array.IndexOf(Items(f, combo), text);
            // SelectionChangeCommitted is raised only by user action, not by setting
            // SelectedIndex, so the test raises it directly to run the form's handler.
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", Private).Invoke(c, new object[] { EventArgs.Empty });
        }

        static string[] Items(Form f, string combo)
        {
            var c = Field<ComboBox>(f, combo);
            // GetItemText applies the combo's DisplayMember, so items compare by the text the user
            // sees.
            return c.Items.Cast<object>().Select(c.GetItemText).ToArray();
        }

        static void EnterRow(Form f, string grid, int row)
        {
            var g = Field<DataGridView>(f, grid);
            // DataGridView throws when CurrentCell is set to a hidden cell, so the first visible
            // cell is used.
            g.CurrentCell = g.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        static string Sql(string sql) => Convert.ToString(TestDb.Scalar(sql));

        // Given columns of the report viewer's tables ("table:value,value"); the viewer is closed.
        static string[] Report(params (string table, string column)[] tables)
        {
            // Single fails if no viewer or more than one is open, so each print must leave exactly
            // one.
            var vw = Application.OpenForms.OfType<CRViewer>().Single();
            var tabs = Field<CrystalReportViewer>(vw, "rptViewer").Controls.OfType<TabControl>().Single();
            var rows = tables.Select(t => t.table + ":" + string.Join(",", tabs.TabPages[t.table].Controls.OfType<DataGridView>().Single()
                .Rows.Cast<DataGridViewRow>().Select(r => r.Cells[t.column].Value))).ToArray();
            // Closing the viewer keeps a later Single call from finding two viewers.
            vw.Close();
            return rows;
        }

        [Fact]
        public void EvaluationParametersKeepKpisAndSubKpisAndPrintThem()
        {
            TestDb.Reset();
            using (var boxes = new MessageBoxes())
            using (var frm = new frmEvaluationCategory(Admin()))
            {
                frm.Show();
                // The KPI is saved first, and its grid row is then entered so the sub-KPI is
                // created under it.
                Run(frm, "btnNovoKPI_Click");
                Field<TextBox>(frm, "txtKPI").Text = "Produtividade";
                Run(frm, "btnSaveKPI_Click");
                EnterRow(frm, "dgvKPI", 0);
                Run(frm, "btnNovo_Click");
                Field<TextBox>(frm, "txtCode").Text = "P1";
                Field<TextBox>(frm, "txtObjective").Text = "95% das entregas";
                Field<DoubleInput>(frm, "txtPeso").Value = 40;
                Field<DateTimeInput>(frm, "dtDeadline").Value = new DateTime(2024, 12, 31);
                Run(frm, "btnSave_Click");
                EnterRow(frm, "dgvSubKPI", 0);
                Run(frm, "btnEdit_Click");
                Field<DoubleInput>(frm, "txtPeso").Value = 45;
                Run(frm, "btnSave_Click");
                // subId 1 links P1 to the KPI, weight 45 comes from the edit, and Activo 'S' is
                // set without being typed.
                Assert.Equal("1:P1:95% das entregas:45:S:2024-12-31", Sql("SELECT CONCAT(subId,':',code,':',objective,':',weight,':',Activo,':',deadline) FROM evaluation_subkpi"));

                Run(frm, "btnPrint_Click");
                Assert.Equal(new[] { "Evaluation_subkpi:P1" }, Report(("Evaluation_subkpi", "Code")));
                // Three success messages: the KPI save, the sub-KPI insert and the sub-KPI update.
                Assert.Equal(3, boxes.Texts.Count(t => t.Contains("Operação bem sucedida")));
            }
        }

        [Fact]
        public void AppraisalIsEnteredForTheChosenEmployeeAndSubKpi()
        {
            TestDb.Reset();
            // One appraisal of Carla (PersId 3) on sub-KPI A1, so the grid has one row when the
            // window opens.
            TestDb.Execute(Staff + Kpis + "INSERT INTO pessoal_appraisal (PersId, KPIId, Data) VALUES (3, 3, '2024-01-01');");
            using (var boxes = new MessageBoxes())
            using (var frm = new frmRegistoEvaluation(Admin()))
            {
                frm.Show();
                var grid = Field<DataGridView>(frm, "dgvView");
                Assert.Equal(1, grid.Rows.Count);
                Pick(frm, "cboDepartment", "Finanças");
                Assert.Equal(new[] { "Bruno Costa", "Carla Dias" }, Items(frm, "cboPessoal"));
                Pick(frm, "cboPessoal", "Bruno Costa");
                Pick(frm, "cboKPI", "Produtividade");
                Assert.Equal(new[] { "P1", "P2" }, Items(frm, "cboSubKPI"));
                Pick(frm, "cboSubKPI", "P2");
                Assert.Equal("Zero defeitos", Field<TextBox>(frm, "txtObjective").Text);
                // With Bruno and P2 chosen the grid is empty, because the only appraisal is
                // Carla's.
                Assert.Equal(0, grid.Rows.Count);

                Run(frm, "btnNovo_Click");
                Type(Field<DoubleInput>(frm, "txtNotasApprisee"), "7");
                Type(Field<DoubleInput>(frm, "txtFinalScore"), "7.5");
                Field<TextBox>(frm, "txtCommentsAppraisor").Text = "Bom ano";
                Run(frm, "btnSave_Click");
                Assert.Contains("KPI inserido com sucesso", boxes.Texts.Last());
                // The new row has Id 2. Bruno is 2, P2 is 2, and the date is P2's deadline
                // 2024-06-30, taken from the sub-KPI. The operator is the logged-in admin.
                Assert.Equal("2:2:2024-06-30:7:7.5:Bom ano:admin", Sql("SELECT CONCAT(PersId,':',KPIId,':',Data,':',Appraisee,':',Final_Score,':',Comments_Appraisor,':',Operador) FROM pessoal_appraisal WHERE Id=2"));
                Assert.Equal(1, grid.Rows.Count);
            }
        }

        [Fact]
        public void AppraisalLoadedFromTheGridIsUpdatedWithItsOwnEmployeeAndSubKpi()
        {
            TestDb.Reset();
            TestDb.Execute(Staff + Kpis + "INSERT INTO pessoal_appraisal (PersId, KPIId, Data, Final_Score) VALUES (2, 2, '2024-06-30', 5), (3, 3, '2024-12-31', 6);");
            using (var boxes = new MessageBoxes())
            using (var frm = new frmRegistoEvaluation(Admin()))
            {
                frm.Show();
                // The first row is loaded as the window opens, with its sub-KPI's deadline.
                Assert.Equal("Bruno Costa", Field<ComboBox>(frm, "cboPessoal").Text);
                Assert.Equal(new DateTime(2024, 6, 30), Field<DateTimeInput>(frm, "dtKPI").Value);
                // Another employee picked by hand, then Carla's row chosen.
                Pick(frm, "cboDepartment", "Finanças");
                Pick(frm, "cboPessoal", "Bruno Costa");
                // Row 1 is Carla's appraisal, with score 6.
                EnterRow(frm, "dgvView", 1);
                Assert.Equal(6, Field<DoubleInput>(frm, "txtFinalScore").Value);

                Run(frm, "btnEdit_Click");
                Field<DoubleInput>(frm, "txtFinalScore").Value = 9;
                Run(frm, "btnSave_Click");
                Assert.Contains("KPI atualizado com sucesso", boxes.Texts.Last());
                // Bruno's row keeps 5. Carla's row is updated to 9 under her own PersId 3 and
                // sub-KPI 3, not the employee picked by hand.
                Assert.Equal("2:2:5,3:3:9", Sql("SELECT GROUP_CONCAT(PersId, ':', KPIId, ':', Final_Score ORDER BY Id) FROM pessoal_appraisal"));
                // The date becomes A1's deadline 2024-12-31, and EdtOperador records who edited.
                Assert.Equal("2024-12-31:admin", Sql("SELECT CONCAT(Data,':',EdtOperador) FROM pessoal_appraisal WHERE Id=2"));
            }
        }

        [Fact]
        public void AppraisalWithoutEmployeeOrSubKpiIsNotSaved()
        {
            TestDb.Reset();
            TestDb.Execute(Staff + Kpis);
            using (var boxes = new MessageBoxes())
            using (var frm = new frmRegistoEvaluation(Admin()))
            {
                frm.Show();
                Run(frm, "btnNovo_Click");
                Run(frm, "btnSave_Click");
                // The employee is checked before the KPI, so an empty form reports the employee
                // first.
                Assert.Contains("Selecione o funcionário", boxes.Texts.Last());
                Pick(frm, "cboDepartment", "Administração");
                Pick(frm, "cboPessoal", "Ana Silva");
                Run(frm, "btnSave_Click");
                Assert.Contains("Selecione o KPI", boxes.Texts.Last());
                Assert.Equal("0", Sql("SELECT COUNT(*) FROM pessoal_appraisal"));
            }
        }

        [Fact]
        public void AppraisalPrintHandsSubKpisStaffAndGridRows()
        {
            TestDb.Reset();
            // Carla is made inactive, and appraisals exist for Ana on P1 and Bruno on P2.
            TestDb.Execute(Staff + Kpis + "UPDATE pessoal SET Activo='N' WHERE Pers_ID=3;" +
                "INSERT INTO pessoal_appraisal (PersId, KPIId, Data) VALUES (1, 1, '2024-12-31'), (2, 2, '2024-06-30');");
            using (new MessageBoxes())
            using (var frm = new frmRegistoEvaluation(Admin()))
            {
                frm.Show();
                Pick(frm, "cboKPI", "Produtividade");
                Pick(frm, "cboSubKPI", "P1");
                Run(frm, "btnPrint_Click");
                // The report gets every sub-KPI of the chosen KPI, only the active staff, and only
                // the grid row on P1, which is Ana's.
                Assert.Equal(new[] { "Evaluation_subkpi:P1,P2", "pessoal:Ana Silva,Bruno Costa", "pessoal_appraisal:1" },
                    Report(("Evaluation_subkpi", "Code"), ("pessoal", "NomeCompleto"), ("pessoal_appraisal", "PersId")));
            }
        }

        [Fact]
        public void OrganogramLoadsAndClosesAtOnce()
        {
            TestDb.Reset();
            // Carla reports to Bruno in department 2.
            TestDb.Execute(Staff + "INSERT INTO pessoal_organograma (DeptID, ManagerID, Pers_ID) VALUES (2, 2, 3);");
            using (var boxes = new MessageBoxes())
            using (var frm = new frmPessoal_Organograma(Admin()))
            {
                frm.Show();
                Assert.Equal("Bruno Costa>Carla Dias", string.Join(",", Field<DataGridView>(frm, "dgvOrganograma").Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["Manager"].Value + ">" + r.Cells["Funcionario"].Value)));
                Assert.Equal(new[] { "Administração", "Finanças" }, Items(frm, "cboDepartamento"));
                Run(frm, "btnClose_Click");
                Assert.True(frm.IsDisposed);
                // Closing outside new mode asks nothing and disposes the window.
                Assert.Empty(boxes.Texts);
            }
        }

        [Fact]
        public void OrganogramNewAndCancelAskAndSwitchModes()
        {
            TestDb.Reset();
            using (var boxes = new MessageBoxes())
            using (var frm = new frmPessoal_Organograma(Admin()))
            {
                frm.Show();
                Run(frm, "btnNovo_Click");
                // New asks for confirmation, then disables itself and turns the close button into
                // Cancelar.
                Assert.Contains("Criar um novo organograma", boxes.Texts.Last());
                Assert.False(Field<Button>(frm, "btnNovo").Enabled);
                Assert.Equal("&Cancelar", Field<Button>(frm, "btnClose").Text);
                Run(frm, "btnClose_Click");
                Assert.Contains("Cancelar este processo", boxes.Texts.Last());
                // Cancelling asks too, and it returns the window to its normal mode without
                // closing it.
                Assert.False(frm.IsDisposed);
                Assert.True(Field<Button>(frm, "btnNovo").Enabled);
                Assert.Equal("&Fechar", Field<Button>(frm, "btnClose").Text);
            }
        }

        [Fact]
        public void PayslipsOfTheMonthGoToTheViewerWithTheContracts()
        {
            TestDb.Reset();
            // Two March payslips and one February payslip, so only the first two belong to the
            // chosen month.
            TestDb.Execute(Staff + "INSERT INTO talaovencfinal (batchNo, Pers_ID, Nome, Mes, Ano) VALUES " +
                "('2024-03', 1, 'Ana Silva', 3, 2024), ('2024-03', 2, 'Bruno Costa', 3, 2024), ('2024-02', 3, 'Carla Dias', 2, 2024);");
            using (new MessageBoxes())
            using (var frm = new frmPrintRecibo(Admin()))
            {
                frm.Show();
                Field<IntegerInput>(frm, "txtMes").Value = 3;
                Field<IntegerInput>(frm, "txtAno").Value = 2024;
                Run(frm, "btnPrint_Click");
                // Only March's payslips go to the viewer, together with the contracts of those
                // employees, 1 and 2.
                Assert.Equal(new[] { "talaovencfinal:Ana Silva,Bruno Costa", "pessoal_categorias:1,2" },
                    Report(("talaovencfinal", "Nome"), ("pessoal_categorias", "PersID")));
            }
        }

        [Fact]
        public void MonthWithoutFinalizedPayslipsSaysSo()
        {
            TestDb.Reset();
            // Only a talaovencmzm row exists and no talaovencfinal row, so the month has no
            // finalized payslips.
            TestDb.Execute("INSERT INTO talaovencmzm (batchNo, Pers_ID, Mes, Ano) VALUES ('2024-04', 1, 4, 2024);");
            using (var boxes = new MessageBoxes())
            using (var frm = new frmPrintRecibo(Admin()))
            {
                frm.Show();
                Field<IntegerInput>(frm, "txtMes").Value = 4;
                Field<IntegerInput>(frm, "txtAno").Value = 2024;
                Run(frm, "btnPrint_Click");
                Assert.Contains("Não há recibos finalizados", boxes.Texts.Single());
                // No viewer is opened after the message.
                Assert.Empty(Application.OpenForms.OfType<CRViewer>());
            }
        }

        [Fact]
        public void UserIsAddedAndItsPasswordChanged()
        {
            TestDb.Reset();
            using (var boxes = new MessageBoxes())
            using (var frm = new frmUserManager(Admin()))
            {
                frm.Show();
                Run(frm, "btnNovo_Click");
                Field<TextBox>(frm, "txtNome").Text = "maria";
                Field<TextBox>(frm, "txtSenha").Text = "m123";
                Run(frm, "btnSave_Click");
                var grid = Field<DataGridView>(frm, "dgvUsers");
                // The grid lists the admin from the reset database, then the new user.
                Assert.Equal("admin,maria", string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["operadorID"].Value)));

                EnterRow(frm, "dgvUsers", 1);
                Run(frm, "btnEdit_Click");
                // Saving right after Edit is refused with the name-and-password message, so the
                // password field must be filled again.
                Run(frm, "btnSave_Click");
                Assert.Contains("Favor de introduzir o nome e a senha", boxes.Texts.Last());
                Field<TextBox>(frm, "txtSenha").Text = "nova";
                Run(frm, "btnSave_Click");
                // Only maria's password changes, and she stays a non-administrator (0).
                Assert.Equal("admin:admin:1,maria:nova:0", Sql("SELECT GROUP_CONCAT(CONCAT(operadorID,':',Senha,':',IsAdministrator) ORDER BY UserID) FROM users"));
            }
        }
    }
}
