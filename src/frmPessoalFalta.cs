/*
 * Lists one employee's absences and records new ones as a date with a count of days and hours. The
 * form switches between browse mode (cMode Null) and entry mode (cMode Add). New resets the inputs
 * and enters Add. Save checks that some absence was entered, inserts through PessoalFalta and, on
 * success, goes back to Null and reloads the grid. Close shuts the form while browsing, or asks
 * and then cancels entry.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using CaresoftDevelopment2010;
using CliBase;

namespace ObneTix
{
    /// <summary>The employee's absences: the list and a new absence (date, days, hours).</summary>
    public class frmPessoalFalta : Office2007Form
    {
        CaresoftDevelopment cd = new CaresoftDevelopment();
        System_Users cUser;
        Pessoal thisPessoal;
        xMode cMode = xMode.Null;

        DataGridViewX dgvFaltas;
        DateTimeInput dtData;
        /// <summary>
        /// The controls limit days to 0 through 31 and hours to 0 through 999, so neither value can
        /// be negative.
        /// </summary>
        IntegerInput txtDias;
        IntegerInput txtHoras;
        ButtonX btnNovo;
        ButtonX btnSave;
        ButtonX btnClose;

        public frmPessoalFalta(System_Users hUser, Pessoal hPessoal)
        {
            InitializeComponent();
            cUser = hUser;
            thisPessoal = hPessoal;
            cd.DisplayLanguage(this);
            this.Text = cd.Translate("Faltas -@@Absences -") + " " + thisPessoal.NomeCompleto;
            RefreshGrid();
            ChangeCtrlStatus();
        }

        void InitializeComponent()
        {
            dgvFaltas = new DataGridViewX { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(520, 220), ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, Name = "dgvFaltas" };
            var lblData = new LabelX { Text = "Data@@Date", Location = new System.Drawing.Point(12, 245), Size = new System.Drawing.Size(120, 23) };
            dtData = new DateTimeInput { Location = new System.Drawing.Point(140, 245), Size = new System.Drawing.Size(120, 20), Name = "dtData" };
            var lblDias = new LabelX { Text = "Dias@@Days", Location = new System.Drawing.Point(12, 275), Size = new System.Drawing.Size(120, 23) };
            txtDias = new IntegerInput { Location = new System.Drawing.Point(140, 275), Size = new System.Drawing.Size(80, 20), MinValue = 0, MaxValue = 31, Name = "txtDias" };
            var lblHoras = new LabelX { Text = "Horas@@Hours", Location = new System.Drawing.Point(12, 305), Size = new System.Drawing.Size(120, 23) };
            txtHoras = new IntegerInput { Location = new System.Drawing.Point(140, 305), Size = new System.Drawing.Size(80, 20), MinValue = 0, MaxValue = 999, Name = "txtHoras" };
            btnNovo = new ButtonX { Text = "&Novo@@&New", Location = new System.Drawing.Point(212, 345), Size = new System.Drawing.Size(100, 30), Name = "btnNovo" };
            btnSave = new ButtonX { Text = "&Guardar@@&Save", Location = new System.Drawing.Point(322, 345), Size = new System.Drawing.Size(100, 30), Name = "btnSave" };
            btnClose = new ButtonX { Text = "&Fechar@@Close", Location = new System.Drawing.Point(432, 345), Size = new System.Drawing.Size(100, 30), Name = "btnClose" };
            btnNovo.Click += btnNovo_Click;
            btnSave.Click += btnSave_Click;
            btnClose.Click += btnClose_Click;
            Controls.AddRange(new Control[] { dgvFaltas, lblData, dtData, lblDias, txtDias, lblHoras, txtHoras, btnNovo, btnSave, btnClose });
            ClientSize = new System.Drawing.Size(544, 387);
            Name = "frmPessoalFalta";
        }

        void RefreshGrid()
        {
            try
            {
                using (PessoalFalta falta = new PessoalFalta(cUser))
                {
                    dgvFaltas.DataSource = falta.Lista(thisPessoal.PersID);
                }
                dgvFaltas.Columns["cUser"].Visible = false;
                dgvFaltas.Columns["dbm"].Visible = false;
                dgvFaltas.Columns["FaltaID"].Visible = false;
                dgvFaltas.Columns["PersID"].Visible = false;
                // Motivo is hidden because this form never fills it; Save always passes an empty
                // reason.
                dgvFaltas.Columns["Motivo"].Visible = false;
                dgvFaltas.Columns["Data"].HeaderText = cd.Translate("Data@@Date");
                dgvFaltas.Columns["Data"].DefaultCellStyle.Format = "d";
                dgvFaltas.Columns["Dias"].HeaderText = cd.Translate("Dias@@Days");
                dgvFaltas.Columns["Horas"].HeaderText = cd.Translate("Horas@@Hours");
            }
            catch (Exception ex)
            {
                MessageBox.Show(cd.Translate("Erro@@Error") + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void ChangeCtrlStatus()
        {
            cd.ChangeCtrlStatus(this, cMode);
            btnNovo.Enabled = cMode == xMode.Null;
            btnSave.Enabled = cMode != xMode.Null;
            btnClose.Text = cMode == xMode.Null ? "&Fechar@@Close" : "&Cancelar@@Cancel";
            cd.DisplayLanguage(btnClose);
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show(cd.Translate("Registar nova falta@@Record new absence"), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // Both counts reset to 0, which Save rejects, so at least one must be typed.
                dtData.Value = DateTime.Today;
                txtDias.Value = 0;
                txtHoras.Value = 0;
                cMode = xMode.Add;
                ChangeCtrlStatus();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // At least one part must be nonzero. For example, 0 days with 4 hours passes and 0
            // with 0 is refused. Because neither can be negative, this is the same as requiring a
            // nonzero total.
            if (txtDias.Value == 0 && txtHoras.Value == 0)
            {
                MessageBox.Show(cd.Translate("Favor de introduzir os dias ou as horas de falta@@Please enter the days or hours of absence"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                using (PessoalFalta falta = new PessoalFalta(cUser))
                {
                    // The last argument is the reason, saved empty from this form.
                    if (falta.Insert(thisPessoal.PersID, dtData.Value, txtDias.Value, txtHoras.Value, ""))
                    {
                        cMode = xMode.Null;
                        ChangeCtrlStatus();
                        RefreshGrid();
                        MessageBox.Show(cd.Translate("Operação bem sucedida@@Operation Successful"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // On failure, or on an exception, cMode stays Add so the values can be
                        // changed and saved again.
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
            // In browse mode this closes. During entry it asks and, on Yes, only leaves entry
            // mode.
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
