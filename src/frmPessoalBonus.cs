/*
 * Lists one employee's bonuses and records new ones with a date, a type picked from a combo, an
 * amount and four flags. The constructor fills the type combo, then the grid, then sets the
 * buttons for browse mode. cMode switches between Null, for browsing, and Add, for entering. New
 * resets the fields and enters Add. Save checks the type and the amount, inserts through
 * PessoalBonus and, on success, returns to Null and reloads the grid. Close cancels entry or shuts
 * the form.
 */
using System;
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
    /// The employee's bonuses: the list and a new bonus (date, bonus type, amount, and the flags
    /// subject to INSS, subject to IRPS, taxed and related to absence).
    /// </summary>
    public class frmPessoalBonus : Office2007Form
    {
        CaresoftDevelopment cd = new CaresoftDevelopment();
        System_Users cUser;
        Pessoal thisPessoal;
        xMode cMode = xMode.Null;

        DataGridViewX dgvBonus;
        DateTimeInput dtData;
        ComboBoxEx cboTipo;
        DoubleInput txtValor;
        CheckBoxX chkSujINSS;
        CheckBoxX chkSujIRPS;
        CheckBoxX chkComTaxa;
        CheckBoxX chkRelFalta;
        ButtonX btnNovo;
        ButtonX btnSave;
        ButtonX btnClose;

        public frmPessoalBonus(System_Users hUser, Pessoal hPessoal)
        {
            InitializeComponent();
            cUser = hUser;
            thisPessoal = hPessoal;
            cd.DisplayLanguage(this);
            this.Text = cd.Translate("Bónus -@@Bonuses -") + " " + thisPessoal.NomeCompleto;
            // The types are loaded before the grid. If loading throws, the error is shown and the
            // form still opens, but the combo has no items and Save will refuse every entry.
            GetTipoBonus();
            RefreshGrid();
            ChangeCtrlStatus();
        }

        void InitializeComponent()
        {
            dgvBonus = new DataGridViewX { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(620, 220), ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, Name = "dgvBonus" };
            var lblData = new LabelX { Text = "Data@@Date", Location = new System.Drawing.Point(12, 245), Size = new System.Drawing.Size(120, 23) };
            dtData = new DateTimeInput { Location = new System.Drawing.Point(140, 245), Size = new System.Drawing.Size(120, 20), Name = "dtData" };
            var lblTipo = new LabelX { Text = "Tipo de bónus@@Bonus type", Location = new System.Drawing.Point(12, 275), Size = new System.Drawing.Size(120, 23) };
            cboTipo = new ComboBoxEx { Location = new System.Drawing.Point(140, 275), Size = new System.Drawing.Size(260, 20), DropDownStyle = ComboBoxStyle.DropDownList, Name = "cboTipo" };
            var lblValor = new LabelX { Text = "Valor@@Amount", Location = new System.Drawing.Point(12, 305), Size = new System.Drawing.Size(120, 23) };
            txtValor = new DoubleInput { Location = new System.Drawing.Point(140, 305), Size = new System.Drawing.Size(120, 20), MinValue = 0, Name = "txtValor" };
            chkSujINSS = new CheckBoxX { Text = "Sujeito a INSS@@Subject to INSS", Location = new System.Drawing.Point(420, 245), Size = new System.Drawing.Size(210, 23), Name = "chkSujINSS" };
            chkSujIRPS = new CheckBoxX { Text = "Sujeito a IRPS@@Subject to IRPS", Location = new System.Drawing.Point(420, 270), Size = new System.Drawing.Size(210, 23), Name = "chkSujIRPS" };
            chkComTaxa = new CheckBoxX { Text = "Com taxa@@Taxed", Location = new System.Drawing.Point(420, 295), Size = new System.Drawing.Size(210, 23), Name = "chkComTaxa" };
            chkRelFalta = new CheckBoxX { Text = "Relacionado com faltas@@Related to absence", Location = new System.Drawing.Point(420, 320), Size = new System.Drawing.Size(210, 23), Name = "chkRelFalta" };
            btnNovo = new ButtonX { Text = "&Novo@@&New", Location = new System.Drawing.Point(312, 360), Size = new System.Drawing.Size(100, 30), Name = "btnNovo" };
            btnSave = new ButtonX { Text = "&Guardar@@&Save", Location = new System.Drawing.Point(422, 360), Size = new System.Drawing.Size(100, 30), Name = "btnSave" };
            btnClose = new ButtonX { Text = "&Fechar@@Close", Location = new System.Drawing.Point(532, 360), Size = new System.Drawing.Size(100, 30), Name = "btnClose" };
            btnNovo.Click += btnNovo_Click;
            btnSave.Click += btnSave_Click;
            btnClose.Click += btnClose_Click;
            Controls.AddRange(new Control[] { dgvBonus, lblData, dtData, lblTipo, cboTipo, lblValor, txtValor,
                chkSujINSS, chkSujIRPS, chkComTaxa, chkRelFalta, btnNovo, btnSave, btnClose });
            ClientSize = new System.Drawing.Size(644, 402);
            Name = "frmPessoalBonus";
        }

        void GetTipoBonus()
        {
            try
            {
                using (TipoBonus tipo = new TipoBonus(cUser))
                {
                    // btnSave_Click reads the selected item back as a TipoBonus, so this list is
                    // expected to hold TipoBonus objects.
                    cboTipo.DataSource = tipo.Lista();
                }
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
                using (PessoalBonus bonus = new PessoalBonus(cUser))
                {
                    dgvBonus.DataSource = bonus.Lista(thisPessoal.PersID);
                }
                dgvBonus.Columns["cUser"].Visible = false;
                dgvBonus.Columns["dbm"].Visible = false;
                dgvBonus.Columns["BonusID"].Visible = false;
                dgvBonus.Columns["PersID"].Visible = false;
                dgvBonus.Columns["TipoID"].Visible = false;
                dgvBonus.Columns["Tipo"].HeaderText = cd.Translate("Tipo@@Type");
                dgvBonus.Columns["Data"].HeaderText = cd.Translate("Data@@Date");
                // "d" is the culture's short date pattern. "N" groups thousands and uses the
                // culture's decimal count, so 1234.5 shows as 1,234.50 under en-US.
                dgvBonus.Columns["Data"].DefaultCellStyle.Format = "d";
                dgvBonus.Columns["Valor"].HeaderText = cd.Translate("Valor@@Amount");
                dgvBonus.Columns["Valor"].DefaultCellStyle.Format = "N";
                dgvBonus.Columns["Valor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvBonus.Columns["SujINSS"].HeaderText = cd.Translate("Suj. INSS@@Subj. INSS");
                dgvBonus.Columns["SujIRPS"].HeaderText = cd.Translate("Suj. IRPS@@Subj. IRPS");
                dgvBonus.Columns["ComTaxa"].HeaderText = cd.Translate("Com taxa@@Taxed");
                dgvBonus.Columns["RelFalta"].HeaderText = cd.Translate("Rel. faltas@@Rel. absence");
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
            if (DialogResult.Yes == MessageBox.Show(cd.Translate("Registar novo bónus@@Record new bonus"), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // The date defaults to today and the amount to 0. Save rejects 0, so an amount
                // must be typed. The type combo is not reset and keeps its previous selection.
                dtData.Value = DateTime.Today;
                txtValor.Value = 0;
                chkSujINSS.Checked = false;
                chkSujIRPS.Checked = false;
                chkComTaxa.Checked = false;
                chkRelFalta.Checked = false;
                cMode = xMode.Add;
                ChangeCtrlStatus();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // "as" yields null when nothing is selected or the item is not a TipoBonus. Either
            // case stops the save with a message.
            TipoBonus tipo = cboTipo.SelectedItem as TipoBonus;
            if (tipo == null)
            {
                MessageBox.Show(cd.Translate("Favor de seleccionar o tipo de bónus@@Please select the bonus type"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The control's MinValue is 0, so in practice this rejects the 0 left by New; a bonus
            // must be strictly positive.
            if (txtValor.Value <= 0)
            {
                MessageBox.Show(cd.Translate("Favor de introduzir o valor@@Please enter the amount"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                using (PessoalBonus bonus = new PessoalBonus(cUser))
                {
                    // The flags are passed in checkbox order: INSS, IRPS, taxed, absence. The type
                    // goes in as its TipoID.
                    if (bonus.Insert(thisPessoal.PersID, tipo.TipoID, dtData.Value, txtValor.Value,
                        chkSujINSS.Checked, chkSujIRPS.Checked, chkComTaxa.Checked, chkRelFalta.Checked))
                    {
                        cMode = xMode.Null;
                        ChangeCtrlStatus();
                        RefreshGrid();
                        MessageBox.Show(cd.Translate("Operação bem sucedida@@Operation Successful"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // On a false result or an exception cMode stays Add, so the entry can be
                        // corrected and saved again.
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
            // In browse mode this closes at once. During entry it asks, and on Yes it only returns
            // to browse mode.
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
