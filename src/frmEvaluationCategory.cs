/*
 * Edits evaluation KPIs and, under the KPI selected in the left grid, their sub-KPIs. Entering a
 * KPI row stores it in kpi, clears the sub-KPI editors and reloads the right grid for that KPI's
 * Id. Entering a sub-KPI row copies its fields into the editors and keeps its Id in subKey. The
 * two modes, kpiMode and subMode, drive ChangeCtrlStatus, which locks both grids and every New and
 * Edit button while either side is adding or editing. Save inserts or updates through the data
 * classes and, on success, returns to view mode and reloads the grid it saved.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CliBase;
using CGTabelas;
using CaresoftDevelopment2010;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace ObneTix
{
    /// <summary>
    /// The evaluation parameters: the KPIs (Evaluation) and the sub-KPIs (EvaluationSubKey) of the
    /// chosen KPI, each with New, Edit and Save; Print hands every sub-KPI to the report viewer.
    /// </summary>
    public class frmEvaluationCategory : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// The logged-in user, passed to every Evaluation, EvaluationSubKey and CRViewer this form
        /// creates.
        /// </summary>
        System_Users cUser;
        CaresoftDevelopment cd = new CaresoftDevelopment();
        /// <summary>
        /// The KPI side and sub-KPI side modes; xMode.none is view mode. Only one side can enter
        /// add or edit at a time, because every button that starts a mode is disabled once either
        /// mode is set.
        /// </summary>
        xMode kpiMode;
        xMode subMode;
        /// <summary>
        /// The Evaluation of the current KPI grid row; it is null until a row is entered, and a
        /// sub-KPI save uses its Id as the parent.
        /// </summary>
        Evaluation kpi;
        /// <summary>
        /// Id of the current sub-KPI row, 0 when there is none; it is reset on every KPI row
        /// change, so Edit stays off until a sub-KPI row is entered.
        /// </summary>
        int subKey;

        GroupPanel grpKPI, grpSubKPI;
        DataGridViewX dgvKPI, dgvSubKPI;
        TextBoxX txtKPI, txtCode, txtCriticalSuccessFactor, txtObjective, txtAction, txtMeasurement, txtComments;
        DoubleInput txtPeso;
        DateTimeInput dtDeadline;
        CheckBoxX chkActivo;
        ButtonX btnNovoKPI, btnEditKPI, btnSaveKPI, btnNovo, btnEdit, btnSave, btnPrint, btnClose;

        public frmEvaluationCategory(System_Users hUser)
        {
            InitializeComponent();
            cd.DisplayLanguage(this);
            cUser = hUser;
            kpiMode = xMode.none;
            subMode = xMode.none;
            // The grid is filled before the first ChangeCtrlStatus, so any row entered while
            // binding is already in kpi when Edit KPI and New are set.
            GetKPI();
            ChangeCtrlStatus();
        }

        void GetKPI()
        {
            try
            {
                // Lista's result is bound directly; HideColumns then looks up the cUser and dbm
                // columns by name, so a property missing from Evaluation ends in the error box
                // below.
                dgvKPI.DataSource = new Evaluation(cUser).Lista();
                HideColumns(dgvKPI);
                dgvKPI.Columns["Id"].Visible = false;
                dgvKPI.Columns["Descricao"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            catch (Exception ex)
            {
                MessageBox.Show(cd.Translate("Erro@@Error") + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void GetSubKPI()
        {
            try
            {
                // With no KPI selected the grid is unbound, and the method returns before touching
                // columns that would not exist.
                dgvSubKPI.DataSource = kpi == null ? null : new EvaluationSubKey(cUser).Lista(kpi.Id);
                if (dgvSubKPI.DataSource == null) return;
                HideColumns(dgvSubKPI);
                dgvSubKPI.Columns["Id"].Visible = false;
                dgvSubKPI.Columns["SubId"].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(cd.Translate("Erro@@Error") + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shared by both grids. A missing column name makes Columns[...] return null, and setting
        /// Visible then throws, which the caller's catch turns into an error message.
        /// </summary>
        static void HideColumns(DataGridView dgv)
        {
            dgv.Columns["cUser"].Visible = false;
            dgv.Columns["dbm"].Visible = false;
        }

        void ChangeCtrlStatus()
        {
            cd.ChangeCtrlStatus(grpKPI, kpiMode);
            cd.ChangeCtrlStatus(grpSubKPI, subMode);
            // view is true only when neither side is adding or editing. It gates both grids, so a
            // row change cannot swap kpi or subKey during an unsaved edit.
            bool view = kpiMode == xMode.none && subMode == xMode.none;
            dgvKPI.Enabled = view;
            dgvSubKPI.Enabled = view;
            btnNovoKPI.Enabled = view;
            // Editing a KPI or adding a sub-KPI needs a selected KPI; editing a sub-KPI needs
            // subKey above 0.
            btnEditKPI.Enabled = view && kpi != null;
            btnSaveKPI.Enabled = kpiMode != xMode.none;
            btnNovo.Enabled = view && kpi != null;
            btnEdit.Enabled = view && subKey > 0;
            btnSave.Enabled = subMode != xMode.none;
            btnPrint.Enabled = view;
            // While a mode is active, the close button acts as cancel. DisplayLanguage runs again
            // after the caption is changed.
            btnClose.Text = view ? "&Fechar@@Close" : "&Cancelar@@Cancel";
            cd.DisplayLanguage(this);
        }

        private void dgvKPI_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // as yields null when the row holds no Evaluation; kpi is then left null and the rest
            // of the handler is skipped.
            kpi = dgvKPI.Rows[e.RowIndex].DataBoundItem as Evaluation;
            if (kpi == null) return;
            txtKPI.Text = kpi.Descricao;
            // subKey is cleared before the reload, so a sub-KPI Id from the previous KPI cannot be
            // edited under the new one.
            subKey = 0;
            ClearSubKPI();
            GetSubKPI();
            ChangeCtrlStatus();
        }

        private void dgvSubKPI_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Each field is copied into its editor; a later Edit saves these values against
            // subKey.
            EvaluationSubKey s = dgvSubKPI.Rows[e.RowIndex].DataBoundItem as EvaluationSubKey;
            if (s == null) return;
            subKey = s.Id;
            txtCode.Text = s.Code;
            txtCriticalSuccessFactor.Text = s.Critical_Success_Factor;
            txtObjective.Text = s.Objective;
            txtAction.Text = s.Action;
            txtPeso.Value = s.Weight;
            txtMeasurement.Text = s.Measurement;
            dtDeadline.Value = s.Deadline;
            txtComments.Text = s.Comments;
            chkActivo.Checked = s.Active;
            ChangeCtrlStatus();
        }

        /// <summary>
        /// Resets the editors to a new-record state: empty text, weight 0, today's deadline and
        /// active checked. subKey is left unchanged.
        /// </summary>
        void ClearSubKPI()
        {
            txtCode.Text = "";
            txtCriticalSuccessFactor.Text = "";
            txtObjective.Text = "";
            txtAction.Text = "";
            txtPeso.Value = 0;
            txtMeasurement.Text = "";
            dtDeadline.Value = DateTime.Today;
            txtComments.Text = "";
            chkActivo.Checked = true;
        }

        private void btnNovoKPI_Click(object sender, EventArgs e)
        {
            // The description is cleared only after the user confirms. kpi keeps the previous
            // selection, but add mode saves through Insert and does not use it.
            if (DialogResult.Yes == MessageBox.Show(cd.Translate("Criar novo KPI@@Create new KPI"), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                txtKPI.Text = "";
                kpiMode = xMode.add;
                ChangeCtrlStatus();
            }
        }

        private void btnEditKPI_Click(object sender, EventArgs e)
        {
            // txtKPI still holds the text loaded by the row handler, and the save updates the row
            // with kpi.Id.
            kpiMode = xMode.edit;
            ChangeCtrlStatus();
        }

        private void btnSaveKPI_Click(object sender, EventArgs e)
        {
            try
            {
                Evaluation evaluation = new Evaluation(cUser);
                bool ok = kpiMode == xMode.add ? evaluation.Insert(txtKPI.Text) : evaluation.Update(kpi.Id, txtKPI.Text);
                // Saved shows the outcome and runs the lambda only on success. On failure the mode
                // stays, so the user can correct the text and save again.
                Saved(ok, () => kpiMode = xMode.none);
                if (ok) GetKPI();
            }
            catch (Exception ex)
            {
                MessageBox.Show(cd.Translate("Erro@@Error") + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show(cd.Translate("Criar novo sub-KPI@@Create new sub-KPI"), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // The editors are cleared but subKey is kept; add mode inserts under kpi.Id and
                // does not read subKey.
                ClearSubKPI();
                subMode = xMode.add;
                ChangeCtrlStatus();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            subMode = xMode.edit;
            ChangeCtrlStatus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                EvaluationSubKey s = new EvaluationSubKey(cUser);
                // Both calls take the fields in the same order, and Update adds subKey first; in
                // either case kpi.Id ties the sub-KPI to the selected KPI.
                bool ok = subMode == xMode.add
                    ? s.Insert(kpi.Id, txtCode.Text, txtCriticalSuccessFactor.Text, txtObjective.Text, txtAction.Text, chkActivo.Checked,
                        txtPeso.Value, txtComments.Text, txtMeasurement.Text, dtDeadline.Value)
                    : s.Update(subKey, kpi.Id, txtCode.Text, txtCriticalSuccessFactor.Text, txtObjective.Text, txtAction.Text, chkActivo.Checked,
                        txtPeso.Value, txtComments.Text, txtMeasurement.Text, dtDeadline.Value);
                Saved(ok, () => subMode = xMode.none);
                if (ok) GetSubKPI();
            }
            catch (Exception ex)
            {
                MessageBox.Show(cd.Translate("Erro@@Error") + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Common end of both saves. On success it shows a message, runs leaveMode and refreshes
        /// the control states. On failure it only shows an error and keeps the current mode.
        /// </summary>
        void Saved(bool ok, Action leaveMode)
        {
            if (ok)
            {
                MessageBox.Show(cd.Translate("Operação bem sucedida@@Operation successful"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                leaveMode();
                ChangeCtrlStatus();
            }
            else
                MessageBox.Show(cd.Translate("Operação falhou@@Operation failed"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            CRViewer vw = new CRViewer(cUser);
            // Lista is called here without the KPI Id that GetSubKPI passes.
            vw.EvaluationSubKey(new EvaluationSubKey(cUser).Lista());
            vw.Show();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // In view mode the button closes the form. Otherwise it asks first and, on yes, drops
            // both modes without reloading, so the editors keep any unsaved text until another row
            // is entered.
            if (kpiMode == xMode.none && subMode == xMode.none) { Close(); return; }
            if (DialogResult.Yes == MessageBox.Show(cd.Translate("Deseja cancelar a operação?@@Do you want to cancel the operation?"), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                kpiMode = xMode.none;
                subMode = xMode.none;
                ChangeCtrlStatus();
            }
        }

        /// <summary>
        /// Every label is 130 by 22; labels sit at x 5, level with their editors at x 140.
        /// </summary>
        static LabelX NewLabel(string text, int x, int y) => new LabelX { Location = new Point(x, y), Size = new Size(130, 22), Text = text };

        static TextBoxX NewText(int x, int y, int width) => new TextBoxX { Location = new Point(x, y), Size = new Size(width, 22) };

        static ButtonX NewButton(string text, int x, int y, EventHandler click)
        {
            ButtonX b = new ButtonX { Location = new Point(x, y), Size = new Size(95, 30), Text = text };
            b.Click += click;
            return b;
        }

        /// <summary>
        /// The grid is read-only with single full-row selection; RowEnter is the only path by which
        /// a selection reaches kpi or subKey.
        /// </summary>
        static DataGridViewX NewGrid(int x, int y, int width, int height, DataGridViewCellEventHandler rowEnter)
        {
            DataGridViewX g = new DataGridViewX { Location = new Point(x, y), Size = new Size(width, height), ReadOnly = true, AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
            g.RowEnter += rowEnter;
            return g;
        }

        /// <summary>
        /// Sub-KPI fields step down 27 pixels, from y 165 to y 381, with each label at x 5 and its
        /// editor at x 140.
        /// </summary>
        private void InitializeComponent()
        {
            grpKPI = new GroupPanel { Location = new Point(12, 12), Size = new Size(300, 470), Text = "KPI" };
            dgvKPI = NewGrid(5, 5, 285, 320, dgvKPI_RowEnter);
            txtKPI = NewText(5, 355, 285);
            btnNovoKPI = NewButton("&Novo KPI@@&New KPI", 5, 390, btnNovoKPI_Click);
            btnEditKPI = NewButton("Editar KPI@@Edit KPI", 100, 390, btnEditKPI_Click);
            btnSaveKPI = NewButton("Gravar KPI@@Save KPI", 195, 390, btnSaveKPI_Click);
            grpKPI.Controls.AddRange(new Control[] { dgvKPI, NewLabel("Descrição@@Description", 5, 330), txtKPI, btnNovoKPI, btnEditKPI, btnSaveKPI });

            grpSubKPI = new GroupPanel { Location = new Point(320, 12), Size = new Size(560, 470), Text = "Sub-KPI" };
            dgvSubKPI = NewGrid(5, 5, 545, 150, dgvSubKPI_RowEnter);
            txtCode = NewText(140, 165, 150);
            txtCriticalSuccessFactor = NewText(140, 192, 410);
            txtObjective = NewText(140, 219, 410);
            txtAction = NewText(140, 246, 410);
            txtPeso = new DoubleInput { Location = new Point(140, 273), Size = new Size(100, 22) };
            txtMeasurement = NewText(140, 300, 410);
            dtDeadline = new DateTimeInput { Location = new Point(140, 327), Size = new Size(120, 22) };
            txtComments = NewText(140, 354, 410);
            chkActivo = new CheckBoxX { Location = new Point(140, 381), Size = new Size(150, 22), Text = "Activo@@Active" };
            btnNovo = NewButton("&Novo@@&New", 5, 410, btnNovo_Click);
            btnEdit = NewButton("&Editar@@&Edit", 105, 410, btnEdit_Click);
            btnSave = NewButton("&Gravar@@&Save", 205, 410, btnSave_Click);
            grpSubKPI.Controls.AddRange(new Control[] { dgvSubKPI,
                NewLabel("Código@@Code", 5, 165), txtCode,
                NewLabel("Factor crítico@@Critical success factor", 5, 192), txtCriticalSuccessFactor,
                NewLabel("Objectivo@@Objective", 5, 219), txtObjective,
                NewLabel("Acção@@Action", 5, 246), txtAction,
                NewLabel("Peso@@Weight", 5, 273), txtPeso,
                NewLabel("Medição@@Measurement", 5, 300), txtMeasurement,
                NewLabel("Prazo@@Deadline", 5, 327), dtDeadline,
                NewLabel("Comentários@@Comments", 5, 354), txtComments,
                chkActivo, btnNovo, btnEdit, btnSave });

            btnPrint = NewButton("&Imprimir@@&Print", 680, 492, btnPrint_Click);
            btnClose = NewButton("&Fechar@@Close", 785, 492, btnClose_Click);
            Controls.AddRange(new Control[] { grpKPI, grpSubKPI, btnPrint, btnClose });
            ClientSize = new Size(892, 534);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "frmEvaluationCategory";
            Text = "Parâmetros de avaliação@@Evaluation parameters";
        }
    }
}
