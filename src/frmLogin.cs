/*
 * Runs the login dialog, with a server list from the Conn object plus a user name and password. OK
 * checks the fields, sets the chosen server on Conn, looks up the user by trimmed name and
 * compares the password. On a match it writes the user's id and operator id to the registry, hands
 * the user to every open MDIMain and closes. The loggedIn flag decides what closing means: any
 * close before a successful login, whether by Cancel, Escape or the window's close box, ends the
 * application.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CaresoftDevelopment2010;
using CliBase;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace ObneTix
{
    /// <summary>
    /// The login: server, user name and password checked against the users table. On success the
    /// user's id and name go to the registry (UserId, CurUser) and the user to MDIMain; Cancel,
    /// or closing the window before a login, ends the program.
    /// </summary>
    public class frmLogin : Office2007Form
    {
        CaresoftDevelopment cd = new CaresoftDevelopment();
        /// <summary>
        /// Connection object supplied by the caller; it provides the server list and its Error
        /// text, and UseServer selects the server before the user lookup.
        /// </summary>
        Conn db;
        /// <summary>
        /// Set just before Close on success; the FormClosed handler reads it.
        /// </summary>
        bool loggedIn;
        ComboBoxEx cboServer = new ComboBoxEx { DropDownStyle = ComboBoxStyle.DropDownList };
        TextBoxX txtUser = new TextBoxX();
        TextBoxX txtPassword = new TextBoxX { UseSystemPasswordChar = true };
        ButtonX btnOK = new ButtonX { Text = "&Entrar@@&Login" };
        ButtonX btnCancel = new ButtonX { Text = "&Cancelar@@&Cancel" };

        public frmLogin(Conn hDb)
        {
            db = hDb;
            Text = "ObneTix - Entrada@@ObneTix - Login";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(320, 150);
            int y = 12;
            // Each caption and input pair goes on a row 30 pixels below the previous one, with
            // labels at x 12 and inputs at x 110; the buttons sit 8 pixels under the last row.
            foreach (var (caption, input) in new (string, Control)[] { ("Servidor@@Server", cboServer), ("Utilizador@@User", txtUser), ("Senha@@Password", txtPassword) })
            {
                Controls.Add(new LabelX { Text = caption, Location = new Point(12, y + 3), AutoSize = true });
                input.SetBounds(110, y, 195, 22);
                Controls.Add(input);
                y += 30;
            }
            btnOK.SetBounds(110, y + 8, 90, 26);
            btnCancel.SetBounds(215, y + 8, 90, 26);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            btnOK.Click += btnOK_Click;
            btnCancel.Click += btnCancel_Click;
            // Without a successful login, the whole application exits when this window closes,
            // whatever closed it.
            FormClosed += (s, e) => { if (!loggedIn) Application.Exit(); };
            cd.DisplayLanguage(this);

            // An empty list leaves the form open with an error that includes Conn's Error text; OK
            // then stops at the server check.
            cboServer.DataSource = db.Servers;
            if (db.Servers.Count == 0)
                MessageBox.Show(cd.Translate("Nenhum servidor de base de dados encontrado@@No database server found") + " " + cd.Translate(db.Error),
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Both input checks run before anything touches the server, so an empty user name
            // never reaches the database.
            if (string.IsNullOrWhiteSpace(txtUser.Text))
            {
                MessageBox.Show(cd.Translate("Favor de introduzir o nome do utilizador@@Please enter the user name"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (cboServer.SelectedItem == null)
            {
                MessageBox.Show(cd.Translate("Nenhum servidor de base de dados encontrado@@No database server found"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                // The chosen server is set on Conn before the user lookup.
                db.UseServer((string)cboServer.SelectedItem);
                System_Users user = new System_Users().Retrieve(txtUser.Text.Trim());
                // An unknown user and a wrong password give the same message. Only the user name
                // is trimmed, and the password must match exactly, case included.
                if (user == null || user.Senha != txtPassword.Text)
                {
                    MessageBox.Show(cd.Translate("Utilizador ou senha inválidos@@Invalid user name or password"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtPassword.Text = "";
                    return;
                }
                RegistryAccess.SetStringRegistryValue("UserId", user.UserID.ToString());
                RegistryAccess.SetStringRegistryValue("CurUser", user.operadorID);
                // Every open MDIMain receives the user by reference before this dialog closes.
                foreach (Form form in Application.OpenForms)
                    if (form is MDIMain main)
                        main.SetUser(ref user);
                // loggedIn must be true before Close, or the FormClosed handler ends the
                // application.
                loggedIn = true;
                Close();
            }
            catch (Exception ex)
            {
                // Any exception, including one from UseServer, keeps the dialog open for another
                // try.
                MessageBox.Show(cd.Translate("Erro@@Error") + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
