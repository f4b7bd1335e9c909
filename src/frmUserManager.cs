/*
 * Lists the program's users with the password column hidden, and either adds a user or changes an
 * existing user's password. Entering a grid row copies that user's name and administrator flag
 * into the fields and clears the password box. New clears the fields for add mode, and Change
 * password switches to edit mode for the user shown. cMode (none, add, edit) decides through
 * ChangeCtrlStatus which fields and buttons are usable. Save calls Insert or ChangePassword, then
 * reloads the grid and returns to none.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CliBase;
using CaresoftDevelopment2010;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace ObneTix
{
    /// <summary>The program's users: New adds one (name, password, administrator), Edit changes the chosen user's password.</summary>
    public class frmUserManager : DevComponents.DotNetBar.Office2007Form
    {
        System_Users cUser;
        CaresoftDevelopment cd = new CaresoftDevelopment();
        xMode cMode;

        DataGridViewX dgvUsers;
        TextBoxX txtNome;
        TextBoxX txtSenha;
        CheckBoxX chkAdmin;
        ButtonX btnNovo, btnEdit, btnSave, btnClose;

        public frmUserManager(System_Users hUser)
        {
            InitializeComponent();
            cd.DisplayLanguage(this);
            cUser = hUser;
            RefreshGrid();
            cMode = xMode.none;
            ChangeCtrlStatus();
        }

        void RefreshGrid()
        {
            try
            {
                dgvUsers.DataSource = new System_Users(cUser).Lista();
                // Senha, cUser and dbm are hidden. A name missing from the bound list makes the
                // lookup yield null, and the error is reported by the catch.
                dgvUsers.Columns["Senha"].Visible = false;
                dgvUsers.Columns["cUser"].Visible = false;
                dgvUsers.Columns["dbm"].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(cd.Translate("Erro@@Error") + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void ChangeCtrlStatus()
        {
            cd.ChangeCtrlStatus(this, cMode);
            // Edit changes only the password.
            txtNome.Enabled = cMode == xMode.add;
            // The name and administrator flag can be typed only in add mode; in edit mode they
            // stay as copied from the grid row.
            chkAdmin.Enabled = cMode == xMode.add;
            // The grid is locked outside none, so the row, and with it the name, cannot change
            // during an add or edit.
            dgvUsers.Enabled = cMode == xMode.none;
            btnNovo.Enabled = cMode == xMode.none;
            // Change password needs a name, which is present only after a row has been entered.
            btnEdit.Enabled = cMode == xMode.none && txtNome.Text != "";
            btnSave.Enabled = cMode != xMode.none;
            btnClose.Text = cMode == xMode.none ? "&Fechar@@Close" : "&Cancelar@@Cancel";
            // The whole form goes through DisplayLanguage again because the Close text was just
            // reset to its raw bilingual form.
            cd.DisplayLanguage(this);
        }

        private void dgvUsers_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            System_Users u = dgvUsers.Rows[e.RowIndex].DataBoundItem as System_Users;
            if (u == null) return;
            txtNome.Text = u.operadorID;
            // The stored password is never shown; the box starts empty for each row.
            txtSenha.Text = "";
            chkAdmin.Checked = u.IsAdministrator;
            ChangeCtrlStatus();
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show(cd.Translate("Criar novo utilizador@@Create a new user"), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                txtNome.Text = "";
                txtSenha.Text = "";
                chkAdmin.Checked = false;
                cMode = xMode.add;
                ChangeCtrlStatus();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            txtSenha.Text = "";
            cMode = xMode.edit;
            ChangeCtrlStatus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The name is checked trimmed but the password as typed, so a password made of spaces
            // passes.
            if (txtNome.Text.Trim() == "" || txtSenha.Text == "")
            {
                MessageBox.Show(cd.Translate("Favor de introduzir o nome e a senha@@Please enter the name and the password"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                System_Users users = new System_Users(cUser);
                // Add stores the trimmed name; edit sends the name as filled in from the row.
                bool ok = cMode == xMode.add ? users.Insert(txtNome.Text.Trim(), txtSenha.Text, chkAdmin.Checked)
                    : users.ChangePassword(txtNome.Text, txtSenha.Text);
                if (!ok)
                {
                    MessageBox.Show(cd.Translate("Operação falhou@@Operation failed"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // On failure the mode and the inputs stay as they are, so Save can be tried
                    // again.
                    return;
                }
                MessageBox.Show(cd.Translate("Operação bem sucedida@@Operation successful"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                cMode = xMode.none;
                RefreshGrid();
                ChangeCtrlStatus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(cd.Translate("Erro@@Error") + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (cMode == xMode.none) { Close(); return; }
            if (DialogResult.Yes == MessageBox.Show(cd.Translate("Deseja cancelar a operação?@@Do you want to cancel the operation?"), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // Cancelling leaves the fields as typed; they are refilled on the next row entry
                // or by New.
                cMode = xMode.none;
                ChangeCtrlStatus();
            }
        }

        private void InitializeComponent()
        {
            dgvUsers = new DataGridViewX { Location = new Point(12, 12), Size = new Size(460, 200), ReadOnly = true, AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            dgvUsers.RowEnter += dgvUsers_RowEnter;
            txtNome = new TextBoxX { Location = new Point(130, 225), Size = new Size(200, 22) };
            txtSenha = new TextBoxX { Location = new Point(130, 255), Size = new Size(200, 22), PasswordChar = '*' };
            chkAdmin = new CheckBoxX { Location = new Point(130, 285), Size = new Size(200, 22), Text = "Administrador@@Administrator" };
            btnNovo = new ButtonX { Location = new Point(12, 320), Size = new Size(85, 30), Text = "&Novo@@&New" };
            btnEdit = new ButtonX { Location = new Point(103, 320), Size = new Size(130, 30), Text = "&Mudar senha@@Change &password" };
            btnSave = new ButtonX { Location = new Point(239, 320), Size = new Size(85, 30), Text = "&Gravar@@&Save" };
            btnClose = new ButtonX { Location = new Point(387, 320), Size = new Size(85, 30), Text = "&Fechar@@Close" };
            btnNovo.Click += btnNovo_Click;
            btnEdit.Click += btnEdit_Click;
            btnSave.Click += btnSave_Click;
            btnClose.Click += btnClose_Click;
            Controls.AddRange(new Control[] { dgvUsers,
                new LabelX { Location = new Point(12, 225), Size = new Size(110, 22), Text = "Utilizador@@User" }, txtNome,
                new LabelX { Location = new Point(12, 255), Size = new Size(110, 22), Text = "Senha@@Password" }, txtSenha,
                chkAdmin, btnNovo, btnEdit, btnSave, btnClose });
            ClientSize = new Size(484, 362);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "frmUserManager";
            Text = "Utilizadores@@Users";
        }
    }
}
