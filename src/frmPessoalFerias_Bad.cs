/*
 * Shows one employee's recorded leave in a read-only grid and lets the user add a new leave
 * record. The constructor fills the leave-type and currency lists, loads the grid and sets the
 * buttons for browsing. cMode then switches between browsing (Null) and adding (Add), and
 * ChangeCtrlStatus is called after every switch so the buttons match the mode. New resets the
 * dates and numbers and enters Add mode. Save checks the input, inserts through ControleFerias and
 * reloads the grid. Close either closes the form or, while adding, asks first and drops back to
 * browsing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using CaresoftDevelopment2010;
using CliBase;
using CGTabelas;

namespace ObneTix
{
    /// <summary>
    /// The employee's leave in the leave register: the list and a new leave (leave type from the
    /// table of leave types, first and last day, days, and the amount paid in a currency).
    /// </summary>
    public class frmPessoalFerias_Bad : Office2007Form
    {
        CaresoftDevelopment cd = new CaresoftDevelopment();
        System_Users cUser;
        Pessoal thisPessoal;
        /// <summary>
        /// Null while browsing the list, Add while a new leave is being entered. The constructor's
        /// ChangeCtrlStatus call relies on this starting value to open the form with New enabled
        /// and Save disabled.
        /// </summary>
        xMode cMode = xMode.Null;

        DataGridViewX dgvFerias;
        ComboBoxEx cboTipo;
        DateTimeInput dtInicio;
        DateTimeInput dtFim;
        IntegerInput txtDias;
        DoubleInput txtValor;
        ComboBoxEx cboMoeda;
        ButtonX btnNovo;
        ButtonX btnSave;
        ButtonX btnClose;

        public frmPessoalFerias_Bad(System_Users hUser, Pessoal hPessoal)
        {
            // The controls must exist before the caption, the lists and the grid below are set, so
            // this runs first.
            InitializeComponent();
            cUser = hUser;
            thisPessoal = hPessoal;
            cd.DisplayLanguage(this);
            // The caption is the translated title followed by the employee's full name.
            this.Text = cd.Translate("Férias -@@Leave -") + " " + thisPessoal.NomeCompleto;
            GetTipoFerias();
            GetMoeda();
            RefreshGrid();
            ChangeCtrlStatus();
        }

        void InitializeComponent()
        {
            dgvFerias = new DataGridViewX { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(620, 220), ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, Name = "dgvFerias" };
            var lblTipo = new LabelX { Text = "Tipo de férias@@Leave type", Location = new System.Drawing.Point(12, 245), Size = new System.Drawing.Size(120, 23) };
            cboTipo = new ComboBoxEx { Location = new System.Drawing.Point(140, 245), Size = new System.Drawing.Size(260, 20), DropDownStyle = ComboBoxStyle.DropDownList, Name = "cboTipo" };
            var lblInicio = new LabelX { Text = "Primeiro dia@@First day", Location = new System.Drawing.Point(12, 275), Size = new System.Drawing.Size(120, 23) };
            dtInicio = new DateTimeInput { Location = new System.Drawing.Point(140, 275), Size = new System.Drawing.Size(120, 20), Name = "dtInicio" };
            var lblFim = new LabelX { Text = "Último dia@@Last day", Location = new System.Drawing.Point(12, 305), Size = new System.Drawing.Size(120, 23) };
            dtFim = new DateTimeInput { Location = new System.Drawing.Point(140, 305), Size = new System.Drawing.Size(120, 20), Name = "dtFim" };
            var lblDias = new LabelX { Text = "Dias@@Days", Location = new System.Drawing.Point(420, 245), Size = new System.Drawing.Size(80, 23) };
            txtDias = new IntegerInput { Location = new System.Drawing.Point(510, 245), Size = new System.Drawing.Size(60, 20), MinValue = 0, MaxValue = 366, Name = "txtDias" };
            var lblValor = new LabelX { Text = "Valor@@Amount", Location = new System.Drawing.Point(420, 275), Size = new System.Drawing.Size(80, 23) };
            txtValor = new DoubleInput { Location = new System.Drawing.Point(510, 275), Size = new System.Drawing.Size(120, 20), MinValue = 0, Name = "txtValor" };
            var lblMoeda = new LabelX { Text = "Moeda@@Currency", Location = new System.Drawing.Point(420, 305), Size = new System.Drawing.Size(80, 23) };
            cboMoeda = new ComboBoxEx { Location = new System.Drawing.Point(510, 305), Size = new System.Drawing.Size(80, 20), DropDownStyle = ComboBoxStyle.DropDownList, Name = "cboMoeda" };
            btnNovo = new ButtonX { Text = "&Novo@@&New", Location = new System.Drawing.Point(312, 345), Size = new System.Drawing.Size(100, 30), Name = "btnNovo" };
            btnSave = new ButtonX { Text = "&Guardar@@&Save", Location = new System.Drawing.Point(422, 345), Size = new System.Drawing.Size(100, 30), Name = "btnSave" };
            btnClose = new ButtonX { Text = "&Fechar@@Close", Location = new System.Drawing.Point(532, 345), Size = new System.Drawing.Size(100, 30), Name = "btnClose" };
            btnNovo.Click += btnNovo_Click;
            btnSave.Click += btnSave_Click;
            btnClose.Click += btnClose_Click;
            Controls.AddRange(new Control[] { dgvFerias, lblTipo, cboTipo, lblInicio, dtInicio, lblFim, dtFim, lblDias, txtDias,
                lblValor, txtValor, lblMoeda, cboMoeda, btnNovo, btnSave, btnClose });
            ClientSize = new System.Drawing.Size(644, 387);
            Name = "frmPessoalFerias_Bad";
        }

        /// <summary>The rows of the table of leave types (frmTipoFerias keeps it).</summary>
        DataTable TiposFerias()
        {
            // Returns null when GetDataSet gives no data set, and also when the set has no table
            // of that name. The combo then binds to null and stays empty, and Save rejects the
            // entry because no leave type can be selected.
            using (Tabela db = new Tabela(cUser))
            {
                DataSet ds = db.GetDataSet("tipo_ferias", "");
                return ds == null ? null : ds.Tables["tipo_ferias"];
            }
        }

        void GetTipoFerias()
        {
            try
            {
                // The display and value members are set before DataSource, so the list binds with
                // them already in place. SelectedValue is then the TipoID that Save converts to an
                // int.
                cboTipo.DisplayMember = "Tipo";
                cboTipo.ValueMember = "TipoID";
                cboTipo.DataSource = TiposFerias();
            }
            catch (Exception ex)
            {
                // Load failures are only reported; the form stays open with the list as it was.
                MessageBox.Show(cd.Translate("Erro@@Error") + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>The currencies; the employee's contract currency is selected.</summary>
        void GetMoeda()
        {
            try
            {
                using (moeda m = new moeda(cUser))
                {
                    cboMoeda.DataSource = m.List();
                }
                // With no contract currency on the employee, the selection is left as the binding
                // set it.
                if (!string.IsNullOrEmpty(thisPessoal.Moeda))
                    cboMoeda.SelectedItem = new moeda { Codigo = thisPessoal.Moeda };
            }
            catch (Exception ex)
            {
                MessageBox.Show(cd.Translate("Erro@@Error") + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void RefreshGrid()
        {
            try
            {
                using (ControleFerias ferias = new ControleFerias(cUser))
                {
                    dgvFerias.DataSource = ferias.Lista(thisPessoal.PersID);
                }
                // Each column is looked up by name, and a name the bound list lacks yields null,
                // so the next access throws. The catch below then reports it, and the columns
                // after that one stay unformatted.
                dgvFerias.Columns["cUser"].Visible = false;
                dgvFerias.Columns["dbm"].Visible = false;
                dgvFerias.Columns["ID"].Visible = false;
                dgvFerias.Columns["PersID"].Visible = false;
                dgvFerias.Columns["Nome"].Visible = false;
                dgvFerias.Columns["TipoID"].Visible = false;
                dgvFerias.Columns["Tipo"].HeaderText = cd.Translate("Tipo@@Type");
                dgvFerias.Columns["DataInicio"].HeaderText = cd.Translate("Primeiro dia@@First day");
                // "d" is the current culture's short date pattern, so the time part of the stored
                // dates is not shown.
                dgvFerias.Columns["DataInicio"].DefaultCellStyle.Format = "d";
                dgvFerias.Columns["DataFim"].HeaderText = cd.Translate("Último dia@@Last day");
                dgvFerias.Columns["DataFim"].DefaultCellStyle.Format = "d";
                dgvFerias.Columns["Dias"].HeaderText = cd.Translate("Dias@@Days");
                dgvFerias.Columns["Valor"].HeaderText = cd.Translate("Valor@@Amount");
                // "N" uses the culture's number format with group separators; right alignment
                // lines the amounts up by their last digit.
                dgvFerias.Columns["Valor"].DefaultCellStyle.Format = "N";
                dgvFerias.Columns["Valor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvFerias.Columns["Moeda"].HeaderText = cd.Translate("Moeda@@Currency");
            }
            catch (Exception ex)
            {
                MessageBox.Show(cd.Translate("Erro@@Error") + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void ChangeCtrlStatus()
        {
            cd.ChangeCtrlStatus(this, cMode);
            // Exactly one of New and Save is enabled at a time: New while browsing, Save while
            // adding.
            btnNovo.Enabled = cMode == xMode.Null;
            btnSave.Enabled = cMode != xMode.Null;
            // The raw bilingual text is set here, so DisplayLanguage has to run on the button
            // again right after.
            btnClose.Text = cMode == xMode.Null ? "&Fechar@@Close" : "&Cancelar@@Cancel";
            cd.DisplayLanguage(btnClose);
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            // Answering No leaves the mode and every field unchanged.
            if (DialogResult.Yes == MessageBox.Show(cd.Translate("Registar novas férias@@Record new leave"), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // Only the dates and numbers are reset. The chosen leave type and currency carry
                // over from the previous selection.
                dtInicio.Value = DateTime.Today;
                dtFim.Value = DateTime.Today;
                txtDias.Value = 0;
                txtValor.Value = 0;
                cMode = xMode.Add;
                ChangeCtrlStatus();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cboTipo.SelectedValue == null)
            {
                MessageBox.Show(cd.Translate("Favor de seleccionar o tipo de férias@@Please select the leave type"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A leave that ends on its first day passes; only an end before the start is rejected.
            // Dias is sent as typed, and no count is derived from the two dates.
            if (dtFim.Value < dtInicio.Value)
            {
                MessageBox.Show(cd.Translate("Favor de verificar as datas@@Please check the dates"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // With no currency selected, an empty code is sent rather than stopping the save.
            moeda m = cboMoeda.SelectedItem as moeda;
            try
            {
                using (ControleFerias ferias = new ControleFerias(cUser))
                {
                    if (ferias.Insert(thisPessoal.PersID, Convert.ToInt32(cboTipo.SelectedValue), dtInicio.Value, dtFim.Value, txtDias.Value,
                        txtValor.Value, m == null ? "" : m.Codigo))
                    {
                        // The form returns to browsing before the reload, so the grid shows the
                        // new row with New enabled again.
                        cMode = xMode.Null;
                        ChangeCtrlStatus();
                        RefreshGrid();
                        MessageBox.Show(cd.Translate("Operação bem sucedida@@Operation Successful"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // On failure the form stays in Add mode with the input kept, so Save can
                        // be tried again.
                        MessageBox.Show(cd.Translate("Operação falhou@@Operation failed"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(cd.Translate("Erro@@Error") + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancelling keeps the typed values in the fields; the next New resets the dates and
            // numbers.
            if (cMode == xMode.Null)
                Close();
            else if (DialogResult.Yes == MessageBox.Show(cd.Translate("Cancelar este processo@@Cancel this process"), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                cMode = xMode.Null;
                ChangeCtrlStatus();
            }
        }
    }
}
