/*
 * Lists one employee's discounts and records new ones with a date, a description, an amount, three
 * flags and a payslip line. The form runs in two states held in cMode: Null for browsing, Add for
 * entry. New clears every field and enters Add. Save requires a description and a positive amount,
 * inserts through PessoalDesconto and, on success, returns to Null and reloads the grid.
 * ChangeCtrlStatus follows each change of cMode to enable New or Save and to relabel Close.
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
    /// <summary>
    /// The employee's discounts: the list and a new discount (date, description, amount, the flags
    /// the salary calculation reads and the payslip line, 0 for the Descontos total or 1 to 4).
    /// </summary>
    public class frmPessoalDesconto : Office2007Form
    {
        CaresoftDevelopment cd = new CaresoftDevelopment();
        System_Users cUser;
        Pessoal thisPessoal;
        xMode cMode = xMode.Null;

        DataGridViewX dgvDesconto;
        DateTimeInput dtData;
        TextBoxX txtDescricao;
        DoubleInput txtValor;
        CheckBoxX chkNaoSujIRPS;
        CheckBoxX chkNaoSujINSS;
        CheckBoxX chkFPT;
        /// <summary>
        /// The payslip line is bounded to 0 through 4 by the control's MinValue and MaxValue, so
        /// Insert never receives a value outside that range.
        /// </summary>
        IntegerInput txtDeduct;
        ButtonX btnNovo;
        ButtonX btnSave;
        ButtonX btnClose;

        public frmPessoalDesconto(System_Users hUser, Pessoal hPessoal)
        {
            InitializeComponent();
            cUser = hUser;
            thisPessoal = hPessoal;
            cd.DisplayLanguage(this);
            this.Text = cd.Translate("Descontos -@@Discounts -") + " " + thisPessoal.NomeCompleto;
            RefreshGrid();
            ChangeCtrlStatus();
        }

        void InitializeComponent()
        {
            dgvDesconto = new DataGridViewX { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(620, 220), ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, Name = "dgvDesconto" };
            var lblData = new LabelX { Text = "Data@@Date", Location = new System.Drawing.Point(12, 245), Size = new System.Drawing.Size(120, 23) };
            dtData = new DateTimeInput { Location = new System.Drawing.Point(140, 245), Size = new System.Drawing.Size(120, 20), Name = "dtData" };
            var lblDescricao = new LabelX { Text = "Descrição@@Description", Location = new System.Drawing.Point(12, 275), Size = new System.Drawing.Size(120, 23) };
            txtDescricao = new TextBoxX { Location = new System.Drawing.Point(140, 275), Size = new System.Drawing.Size(260, 20), Name = "txtDescricao" };
            var lblValor = new LabelX { Text = "Valor@@Amount", Location = new System.Drawing.Point(12, 305), Size = new System.Drawing.Size(120, 23) };
            txtValor = new DoubleInput { Location = new System.Drawing.Point(140, 305), Size = new System.Drawing.Size(120, 20), MinValue = 0, Name = "txtValor" };
            var lblDeduct = new LabelX { Text = "Linha do recibo (0-4)@@Payslip line (0-4)", Location = new System.Drawing.Point(12, 335), Size = new System.Drawing.Size(120, 23) };
            txtDeduct = new IntegerInput { Location = new System.Drawing.Point(140, 335), Size = new System.Drawing.Size(60, 20), MinValue = 0, MaxValue = 4, Name = "txtDeduct" };
            chkNaoSujIRPS = new CheckBoxX { Text = "Não sujeito a IRPS@@Not subject to IRPS", Location = new System.Drawing.Point(420, 245), Size = new System.Drawing.Size(210, 23), Name = "chkNaoSujIRPS" };
            chkNaoSujINSS = new CheckBoxX { Text = "Não sujeito a INSS@@Not subject to INSS", Location = new System.Drawing.Point(420, 275), Size = new System.Drawing.Size(210, 23), Name = "chkNaoSujINSS" };
            chkFPT = new CheckBoxX { Text = "FPT", Location = new System.Drawing.Point(420, 305), Size = new System.Drawing.Size(210, 23), Name = "chkFPT" };
            btnNovo = new ButtonX { Text = "&Novo@@&New", Location = new System.Drawing.Point(312, 375), Size = new System.Drawing.Size(100, 30), Name = "btnNovo" };
            btnSave = new ButtonX { Text = "&Guardar@@&Save", Location = new System.Drawing.Point(422, 375), Size = new System.Drawing.Size(100, 30), Name = "btnSave" };
            btnClose = new ButtonX { Text = "&Fechar@@Close", Location = new System.Drawing.Point(532, 375), Size = new System.Drawing.Size(100, 30), Name = "btnClose" };
            btnNovo.Click += btnNovo_Click;
            btnSave.Click += btnSave_Click;
            btnClose.Click += btnClose_Click;
            Controls.AddRange(new Control[] { dgvDesconto, lblData, dtData, lblDescricao, txtDescricao, lblValor, txtValor, lblDeduct, txtDeduct,
                chkNaoSujIRPS, chkNaoSujINSS, chkFPT, btnNovo, btnSave, btnClose });
            ClientSize = new System.Drawing.Size(644, 417);
            Name = "frmPessoalDesconto";
        }

        void RefreshGrid()
        {
            try
            {
                using (PessoalDesconto desconto = new PessoalDesconto(cUser))
                {
                    dgvDesconto.DataSource = desconto.Lista(thisPessoal.PersID);
                }
                dgvDesconto.Columns["cUser"].Visible = false;
                dgvDesconto.Columns["dbm"].Visible = false;
                dgvDesconto.Columns["DescontoID"].Visible = false;
                dgvDesconto.Columns["PersID"].Visible = false;
                dgvDesconto.Columns["Data"].HeaderText = cd.Translate("Data@@Date");
                // "d" shows the short date of the current culture. "N" shows the amount with group
                // separators and the culture's decimals, for example 1,234.50.
                dgvDesconto.Columns["Data"].DefaultCellStyle.Format = "d";
                dgvDesconto.Columns["Descricao"].HeaderText = cd.Translate("Descrição@@Description");
                dgvDesconto.Columns["Valor"].HeaderText = cd.Translate("Valor@@Amount");
                dgvDesconto.Columns["Valor"].DefaultCellStyle.Format = "N";
                dgvDesconto.Columns["Valor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvDesconto.Columns["NaoSujIRPS"].HeaderText = cd.Translate("Não suj. IRPS@@Not subj. IRPS");
                dgvDesconto.Columns["NaoSujINSS"].HeaderText = cd.Translate("Não suj. INSS@@Not subj. INSS");
                // Deduct is the payslip line chosen in txtDeduct.
                dgvDesconto.Columns["Deduct"].HeaderText = cd.Translate("Linha@@Line");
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
            if (DialogResult.Yes == MessageBox.Show(cd.Translate("Registar novo desconto@@Record new discount"), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                dtData.Value = DateTime.Today;
                txtDescricao.Text = "";
                txtValor.Value = 0;
                // The line resets to 0, so a new discount goes to the Descontos total unless
                // another line is chosen.
                txtDeduct.Value = 0;
                // These flags are negatives: leaving them unchecked records the discount as
                // subject to IRPS and INSS.
                chkNaoSujIRPS.Checked = false;
                chkNaoSujINSS.Checked = false;
                chkFPT.Checked = false;
                cMode = xMode.Add;
                ChangeCtrlStatus();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The text is trimmed before the test, so a description of spaces only counts as
            // empty.
            if (string.IsNullOrEmpty(txtDescricao.Text.Trim()))
            {
                MessageBox.Show(cd.Translate("Favor de introduzir a descrição@@Please enter the description"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // MinValue already stops negatives; this test rejects the 0 left by New.
            if (txtValor.Value <= 0)
            {
                MessageBox.Show(cd.Translate("Favor de introduzir o valor@@Please enter the amount"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                using (PessoalDesconto desconto = new PessoalDesconto(cUser))
                {
                    // Insert takes the date before the description, then the amount, the flags in
                    // the order IRPS, INSS, FPT, and the payslip line last.
                    if (desconto.Insert(thisPessoal.PersID, dtData.Value, txtDescricao.Text.Trim(), txtValor.Value,
                        chkNaoSujIRPS.Checked, chkNaoSujINSS.Checked, chkFPT.Checked, txtDeduct.Value))
                    {
                        cMode = xMode.Null;
                        ChangeCtrlStatus();
                        RefreshGrid();
                        MessageBox.Show(cd.Translate("Operação bem sucedida@@Operation Successful"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // A false result, like an exception below, leaves cMode at Add with the
                        // entry intact for another attempt.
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
            // In browse mode this closes. During entry it asks and, on Yes, only returns to browse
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
