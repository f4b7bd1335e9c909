/*
 * Shows one employee's bank accounts in a read-only grid and adds new ones from two text fields.
 * cMode holds one of two states: Null while browsing and Add while entering. New switches to Add
 * after a confirmation. Save inserts through PessoalBanco, then returns to Null and reloads the
 * grid. Close either shuts the form or, during entry, cancels back to Null. ChangeCtrlStatus runs
 * after every change of cMode so the buttons follow the state.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using CaresoftDevelopment2010;
using CliBase;

namespace ObneTix
{
    /// <summary>The employee's bank accounts: the list and a new account (bank, account number).</summary>
    public class frmPessoalBank : Office2007Form
    {
        CaresoftDevelopment cd = new CaresoftDevelopment();
        System_Users cUser;
        Pessoal thisPessoal;
        /// <summary>
        /// Starts as Null so the form opens in browse mode. Only btnNovo_Click sets Add; a
        /// successful save or a confirmed cancel sets it back.
        /// </summary>
        xMode cMode = xMode.Null;

        DataGridViewX dgvBanco;
        TextBoxX txtBanco;
        TextBoxX txtConta;
        ButtonX btnNovo;
        ButtonX btnSave;
        ButtonX btnClose;

        public frmPessoalBank(System_Users hUser, Pessoal hPessoal)
        {
            // The controls are built first because RefreshGrid and ChangeCtrlStatus use the grid
            // and the buttons. The user and the employee are stored before RefreshGrid, which
            // reads both.
            InitializeComponent();
            cUser = hUser;
            thisPessoal = hPessoal;
            cd.DisplayLanguage(this);
            this.Text = cd.Translate("Contas bancárias -@@Bank accounts -") + " " + thisPessoal.NomeCompleto;
            RefreshGrid();
            ChangeCtrlStatus();
        }

        void InitializeComponent()
        {
            dgvBanco = new DataGridViewX { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(520, 220), ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, Name = "dgvBanco" };
            var lblBanco = new LabelX { Text = "Banco@@Bank", Location = new System.Drawing.Point(12, 245), Size = new System.Drawing.Size(120, 23) };
            txtBanco = new TextBoxX { Location = new System.Drawing.Point(140, 245), Size = new System.Drawing.Size(260, 20), Name = "txtBanco" };
            var lblConta = new LabelX { Text = "Número de conta@@Account number", Location = new System.Drawing.Point(12, 275), Size = new System.Drawing.Size(120, 23) };
            txtConta = new TextBoxX { Location = new System.Drawing.Point(140, 275), Size = new System.Drawing.Size(260, 20), Name = "txtConta" };
            btnNovo = new ButtonX { Text = "&Novo@@&New", Location = new System.Drawing.Point(212, 320), Size = new System.Drawing.Size(100, 30), Name = "btnNovo" };
            btnSave = new ButtonX { Text = "&Guardar@@&Save", Location = new System.Drawing.Point(322, 320), Size = new System.Drawing.Size(100, 30), Name = "btnSave" };
            btnClose = new ButtonX { Text = "&Fechar@@Close", Location = new System.Drawing.Point(432, 320), Size = new System.Drawing.Size(100, 30), Name = "btnClose" };
            btnNovo.Click += btnNovo_Click;
            btnSave.Click += btnSave_Click;
            btnClose.Click += btnClose_Click;
            Controls.AddRange(new Control[] { dgvBanco, lblBanco, txtBanco, lblConta, txtConta, btnNovo, btnSave, btnClose });
            ClientSize = new System.Drawing.Size(544, 362);
            Name = "frmPessoalBank";
        }

        /// <summary>The employee's accounts, without the "&lt;New...&gt;" entry (BancoID 9999) of the contract's combo.</summary>
        void RefreshGrid()
        {
            try
            {
                using (PessoalBanco banco = new PessoalBanco(cUser))
                {
                    dgvBanco.DataSource = banco.Lista(thisPessoal.PersID).FindAll(b => b.BancoID != 9999);
                }
                // These name lookups assume the list items expose these properties. A missing
                // column gives a null reference, which the catch below reports as an error.
                dgvBanco.Columns["cUser"].Visible = false;
                dgvBanco.Columns["dbm"].Visible = false;
                dgvBanco.Columns["BancoID"].Visible = false;
                dgvBanco.Columns["PersID"].Visible = false;
                dgvBanco.Columns["Banco"].HeaderText = cd.Translate("Banco@@Bank");
                dgvBanco.Columns["Conta"].HeaderText = cd.Translate("Número de conta@@Account number");
                dgvBanco.Columns["Conta"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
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
            // The caption was just reassigned as the raw two-language text, so DisplayLanguage is
            // applied to this button again.
            cd.DisplayLanguage(btnClose);
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show(cd.Translate("Criar nova conta bancária@@Create new bank account"), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // The fields are cleared here and not on cancel or save, so a cancelled entry
                // keeps its text until New is confirmed again.
                txtBanco.Text = "";
                txtConta.Text = "";
                cMode = xMode.Add;
                ChangeCtrlStatus();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the bank is required. A blank account number is trimmed and saved as an empty
            // string.
            if (string.IsNullOrEmpty(txtBanco.Text.Trim()))
            {
                MessageBox.Show(cd.Translate("Favor de introduzir o banco@@Please enter the bank"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                using (PessoalBanco banco = new PessoalBanco(cUser))
                {
                    if (banco.Insert(thisPessoal.PersID, txtBanco.Text.Trim(), txtConta.Text.Trim()))
                    {
                        cMode = xMode.Null;
                        ChangeCtrlStatus();
                        RefreshGrid();
                        MessageBox.Show(cd.Translate("Operação bem sucedida@@Operation Successful"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // On a false result, or on an exception, cMode stays Add, so the typed
                        // values remain and Save can be tried again.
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
            // In browse mode this closes at once. During entry it asks first and, on Yes, only
            // leaves entry mode and keeps the form open.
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
