/*
 * Edits an employee's main record and shares the loaded employee with the MDI parent.
 * LoadFuncionario is the only method that sets thisPessoal. It fills the fields, makes the
 * employee mdi.activePessoal, enables the MDI buttons for the employee's other windows and returns
 * to view mode. New clears the fields into add mode and Edit switches the loaded employee into
 * edit mode. Save validates the fields, inserts or updates, and reloads through LoadFuncionario.
 * Search opens frmEmployeeList as a modal dialog, with this form passed to it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CaresoftDevelopment2010;
using CGTabelas;
using CliBase;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;

namespace ObneTix
{
    /// <summary>
    /// The employee record (Processo Individual): the employee's main data, New, Edit, Save and
    /// Search. Loading an employee makes it MDIMain's active employee and turns on the buttons
    /// of the windows that work on it.
    /// </summary>
    public class frmPessoal : Office2007Form
    {
        CaresoftDevelopment cd = new CaresoftDevelopment();
        System_Users cUser;
        MDIMain mdi;
        /// <summary>
        /// The last employee loaded, null until LoadFuncionario succeeds; Update and Cancel both
        /// use its PersID.
        /// </summary>
        Pessoal thisPessoal;
        /// <summary>
        /// xMode.Null is view mode here. The form starts in it with no employee, so Edit starts
        /// disabled.
        /// </summary>
        xMode cMode = xMode.Null;

        TextBoxX txtCodigo = new TextBoxX(), txtNome = new TextBoxX(), txtApelido = new TextBoxX(),
            txtDocumento = new TextBoxX(), txtNoDocumento = new TextBoxX(), txtNUIT = new TextBoxX(), txtSSN = new TextBoxX();
        DateTimeInput dtNascimento = new DateTimeInput(), dtInicio = new DateTimeInput();
        ComboBoxEx cboSexo = new ComboBoxEx { DropDownStyle = ComboBoxStyle.DropDownList };
        ComboBoxEx cboEstadoCivil = new ComboBoxEx { DropDownStyle = ComboBoxStyle.DropDownList };
        ComboBoxEx cboTipoQuadro = new ComboBoxEx { DropDownStyle = ComboBoxStyle.DropDownList };
        CheckBoxX chkActivo = new CheckBoxX { Text = "Activo@@Active" };
        ButtonX btnNovo = new ButtonX { Text = "&Novo@@&New" }, btnEdit = new ButtonX { Text = "&Editar@@&Edit" },
            btnSave = new ButtonX { Text = "&Gravar@@&Save" }, btnSearch = new ButtonX { Text = "&Procurar@@&Search" },
            btnClose = new ButtonX();

        public frmPessoal(System_Users hUser, MDIMain hMdi)
        {
            cUser = hUser;
            mdi = hMdi;
            InitializeComponent();
            cd.DisplayLanguage(this);

            // The sex index, 0 or 1, is saved as the Sex value and read back as 0 or anything
            // else.
            cboSexo.Items.Add(cd.Translate("Masculino@@Male"));
            cboSexo.Items.Add(cd.Translate("Feminino@@Female"));
            // The order follows ESTADO_CIVIL's values 1 to 5.
            foreach (string s in new[] { "Solteiro@@Single", "Casado@@Married", "Viúvo@@Widowed", "Divorciado@@Divorced", "União de facto@@Common-law" })
                cboEstadoCivil.Items.Add(cd.Translate(s));
            try
            {
                // If the staff types fail to load, the combo stays empty and Save refuses for want
                // of a staff type.
                using (TipoContrato tipo = new TipoContrato(cUser))
                    cboTipoQuadro.DataSource = tipo.Lista();
            }
            catch (Exception ex)
            {
                MessageBox.Show(cd.Translate("Erro@@Error") + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            ChangeCtrlStatus();
        }

        /// <summary>
        /// Lays out twelve fields in two columns of six: indexes 0 to 5 at x 10 and 6 to 11 at x
        /// 285, each row 32 pixels below the last from y 12. For example, index 8 (NUIT) sits at x
        /// 285, y 12 + 2×32 = 76, with its input at x 410. The buttons form one row at y 285, 110
        /// pixels apart.
        /// </summary>
        void InitializeComponent()
        {
            Text = "Processo Individual@@Individual Process";
            ClientSize = new Size(560, 330);
            var fields = new (string, Control)[] {
                ("Código@@Code", txtCodigo), ("Nome@@First name", txtNome), ("Apelido@@Surname", txtApelido),
                ("Data de nascimento@@Birth date", dtNascimento), ("Sexo@@Sex", cboSexo), ("Estado civil@@Marital status", cboEstadoCivil),
                ("Documento@@Document", txtDocumento), ("Nº documento@@Document no.", txtNoDocumento), ("NUIT@@Tax number", txtNUIT),
                ("Nº segurança social@@Social security no.", txtSSN), ("Data de início@@Start date", dtInicio), ("Tipo de quadro@@Staff type", cboTipoQuadro) };
            for (int i = 0; i < fields.Length; i++)
            {
                int x = i < 6 ? 10 : 285, y = 12 + (i % 6) * 32;
                Controls.Add(new LabelX { Text = fields[i].Item1, Location = new Point(x, y + 3), Size = new Size(120, 20) });
                fields[i].Item2.SetBounds(x + 125, y, 140, 22);
                Controls.Add(fields[i].Item2);
            }
            chkActivo.SetBounds(410, 205, 140, 22);
            Controls.Add(chkActivo);
            int bx = 10;
            foreach (ButtonX b in new[] { btnNovo, btnEdit, btnSave, btnSearch, btnClose })
            {
                b.SetBounds(bx, 285, 100, 30);
                Controls.Add(b);
                bx += 110;
            }
            btnNovo.Click += btnNovo_Click;
            btnEdit.Click += btnEdit_Click;
            btnSave.Click += btnSave_Click;
            btnSearch.Click += btnSearch_Click;
            btnClose.Click += btnClose_Click;
        }

        /// <summary>New, Edit and Search in view mode only; Save in Add or Edit.</summary>
        void ChangeCtrlStatus()
        {
            // The shared mode switch runs over the whole form first; the lines after it then set
            // the combos and buttons explicitly, replacing whatever it set for those controls.
            cd.ChangeCtrlStatus(this, cMode);
            cboSexo.Enabled = cboEstadoCivil.Enabled = cboTipoQuadro.Enabled = cMode != xMode.Null;
            btnNovo.Enabled = btnSearch.Enabled = cMode == xMode.Null;
            // Edit also needs a loaded employee.
            btnEdit.Enabled = cMode == xMode.Null && thisPessoal != null;
            btnSave.Enabled = cMode != xMode.Null;
            btnClose.Text = cMode == xMode.Null ? "&Fechar@@Close" : "&Cancelar@@Cancel";
            cd.DisplayLanguage(this);
        }

        /// <summary>Shows the employee, makes it MDIMain's active employee and turns on its windows.</summary>
        public void LoadFuncionario(int persID)
        {
            try
            {
                using (Pessoal p = new Pessoal(cUser).Retrieve(persID))
                {
                    // A null from Retrieve leaves the fields, thisPessoal and the mode unchanged.
                    if (p == null) return;
                    thisPessoal = p;
                    txtCodigo.Text = p.Codigo;
                    txtNome.Text = p.Nome;
                    txtApelido.Text = p.Apelido;
                    dtNascimento.Value = p.DataNascimento;
                    // Any Sex value other than 0 shows as the second entry.
                    cboSexo.SelectedIndex = p.Sexo == 0 ? 0 : 1;
                    // EstadoCivil 1 to 5 maps to indexes 0 to 4; for example, 3 selects the third
                    // entry. A value of 0 gives -1, which clears the selection. A value above 5
                    // throws, and the catch shows the error after thisPessoal and the earlier
                    // fields have already been set.
                    cboEstadoCivil.SelectedIndex = (int)p.EstadoCivil - 1;
                    txtDocumento.Text = p.DocumentoIdentificacao;
                    txtNoDocumento.Text = p.NoDocumento;
                    txtNUIT.Text = p.NUIT;
                    txtSSN.Text = p.SSN;
                    dtInicio.Value = p.DataInicio;
                    // A new TipoContrato carrying only TipoID is used as the item to select; it
                    // finds the list entry only if TipoContrato's equality compares TipoID.
                    cboTipoQuadro.SelectedItem = new TipoContrato { TipoID = p.TipoQuadro };
                    chkActivo.Checked = p.Activo;
                    Text = cd.Translate("Processo Individual - @@Individual Process - ") + p.NomeCompleto;
                }
                // mdi may be null; the record still loads, but no active employee is set and no
                // MDI buttons change.
                if (mdi != null)
                {
                    mdi.activePessoal = thisPessoal;
                    mdi.ButtonContract(true);
                    mdi.ButtonFalta(true);
                    mdi.ButtonBonus(true);
                    mdi.ButtonBonusIndividual(true);
                    mdi.ButtonDesconto(true);
                    mdi.ButtonFerias(true);
                    mdi.ButtonBank(true);
                }
                // Every successful load ends in view mode, which is how Save and Cancel leave add
                // or edit.
                cMode = xMode.Null;
                ChangeCtrlStatus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(cd.Translate("Erro@@Error") + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(cd.Translate("Criar novo funcionário@@Create new employee"), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // Every text field is cleared, both dates are set to today, and sex and marital status
            // go to their first entries. The staff type keeps its current choice, and thisPessoal
            // is left as it was.
            foreach (TextBoxX t in new[] { txtCodigo, txtNome, txtApelido, txtDocumento, txtNoDocumento, txtNUIT, txtSSN })
                t.Text = "";
            dtNascimento.Value = dtInicio.Value = DateTime.Today;
            cboSexo.SelectedIndex = cboEstadoCivil.SelectedIndex = 0;
            chkActivo.Checked = true;
            cMode = xMode.Add;
            ChangeCtrlStatus();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            cMode = xMode.Edit;
            ChangeCtrlStatus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Code and first name are the only required text fields.
            if (string.IsNullOrWhiteSpace(txtCodigo.Text) || string.IsNullOrWhiteSpace(txtNome.Text))
            {
                MessageBox.Show(cd.Translate("Favor de introduzir o código e o nome@@Please enter the code and the name"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            var tipo = cboTipoQuadro.SelectedItem as TipoContrato;
            if (tipo == null)
            {
                MessageBox.Show(cd.Translate("Favor de seleccionar o tipo de quadro@@Please select the staff type"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                using (Pessoal p = new Pessoal(cUser))
                {
                    // Index 0 to 4 becomes ESTADO_CIVIL 1 to 5, the inverse of the load; for
                    // example, index 1 gives value 2.
                    var estado = (ESTADO_CIVIL)(cboEstadoCivil.SelectedIndex + 1);
                    // Update targets thisPessoal.PersID, the employee loaded before Edit; Insert
                    // takes the same fields without an Id.
                    bool ok = cMode == xMode.Add
                        ? p.Insert(txtCodigo.Text, txtNome.Text, txtApelido.Text, dtNascimento.Value, cboSexo.SelectedIndex, estado, txtDocumento.Text,
                            txtNoDocumento.Text, txtNUIT.Text, txtSSN.Text, dtInicio.Value, tipo.TipoID, chkActivo.Checked)
                        : p.Update(thisPessoal.PersID, txtCodigo.Text, txtNome.Text, txtApelido.Text, dtNascimento.Value, cboSexo.SelectedIndex, estado,
                            txtDocumento.Text, txtNoDocumento.Text, txtNUIT.Text, txtSSN.Text, dtInicio.Value, tipo.TipoID, chkActivo.Checked);
                    // On failure the mode stays, so the fields can be corrected and saved again.
                    if (!ok)
                    {
                        MessageBox.Show(cd.Translate("Operação falhou@@Operation failed"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    MessageBox.Show(cd.Translate("Operação bem sucedida@@Operation successful"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // After an insert the reload relies on Insert having set p.PersID; reloading
                    // also makes the saved employee MDIMain's active one.
                    LoadFuncionario(cMode == xMode.Add ? p.PersID : thisPessoal.PersID);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(cd.Translate("Erro@@Error") + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the list window closes, and the window is then disposed.
            frmEmployeeList frm = new frmEmployeeList(cUser, this);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (cMode == xMode.Null)
            {
                Close();
                return;
            }
            if (MessageBox.Show(cd.Translate("Cancelar as alterações@@Cancel the changes"), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // Cancel reloads the loaded employee to undo on-screen edits. With none loaded, as
            // after cancelling a first New, the cleared fields stay and only the controls return
            // to view mode.
            cMode = xMode.Null;
            if (thisPessoal != null)
                LoadFuncionario(thisPessoal.PersID);
            else
                ChangeCtrlStatus();
        }
    }
}
