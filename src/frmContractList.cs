/*
 * Shows a grid of one person's contracts and lets the user pick one, handing its ID back to the
 * parent contract form. The constructor fills the contract type and category drop-downs, binds the
 * person's contracts to the grid, and only then calls cd.DisplayLanguage on the finished form.
 * Entering a grid row stores that row's ContratoID in catID and enables or disables btnSelect.
 * btnSelect_Click passes that catID to fParent.LoadData and closes the form. Every step catches
 * its own exceptions and reports them in a message box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CliBase;
using CGTabelas;


namespace ObneTix
{
    public partial class frmContractList : Office2007Form
    {
        CaresoftDevelopment2010.CaresoftDevelopment cd = new CaresoftDevelopment2010.CaresoftDevelopment();
        System_Users cUser;
        frmContrato fParent;
        Pessoal thisPessoal;
        /// <summary>
        /// ContratoID of the row last entered in the grid; 0 means no usable row, and then
        /// btnSelect_Click closes the form without calling the parent.
        /// </summary>
        int catID;

        public frmContractList(System_Users hUser, frmContrato hParent, Pessoal hPessoal)
        {
            
            InitializeComponent();
            cUser = hUser;
		    fParent = hParent;
            thisPessoal = hPessoal;
            dGVPessoal.AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle { BackColor = Color.LemonChiffon, ForeColor = Color.Black, Font = new Font("Arial", 9F) };
            dGVPessoal.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            GetTipoContrato();
            GetCategoria();
            ListContracts(thisPessoal);
            //MultiLingua 
            cd.DisplayLanguage(this);
        }

        /// <summary>
        /// Binds the grid to PessoalContrato.Lista for iPerson.PersID, then formats the columns;
        /// the PessoalContrato is disposed once binding is done. If iPerson is null, reading PersID
        /// throws NullReferenceException, which is caught and shown as an error.
        /// </summary>
        void ListContracts(Pessoal iPerson)
        {
            try
            {
                using (PessoalContrato tPessoalContrato = new PessoalContrato(cUser))
                {
                    dGVPessoal.DataSource = tPessoalContrato.Lista(iPerson.PersID);
                    FormatGrid();
                }
            }
            catch (Exception ex)
            {
                string Mensagem = ("Erro@@Error");
                MessageBox.Show(cd.Translate(Mensagem) + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void FormatGrid()
        {
            try
            {
                // Hides every bound column first, so only the columns named below are ever
                // visible. If a named column is missing, the column indexer returns null and the
                // next property access throws. The catch then shows the error, and the columns
                // after that point stay hidden.
                foreach (DataGridViewColumn BC in dGVPessoal.Columns)
                {
                    BC.Visible = false;
                }
                dGVPessoal.Columns["DtStartContrato"].Visible = true;
                dGVPessoal.Columns["DtEndContrato"].Visible = true;
                dGVPessoal.Columns["DtStartContrato"].HeaderText = cd.Translate("Data Início@@Start Date");
                dGVPessoal.Columns["DtEndContrato"].HeaderText = cd.Translate("Data Fim@@End Date");
                dGVPessoal.Columns["Salario"].Visible = true;
                dGVPessoal.Columns["Salario"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // "N" shows Salario with group separators and the culture's default decimal
                // digits, e.g. 12345.5 appears as 12,345.50 under en-US.
                dGVPessoal.Columns["Salario"].DefaultCellStyle.Format = "N";
                dGVPessoal.Columns["Salario"].HeaderText = cd.Translate("Salário@@Salary");

                dGVPessoal.Columns["Periodo"].Visible = true;
                dGVPessoal.Columns["Periodo"].HeaderText = cd.Translate("Periodo@@Work Period");

                dGVPessoal.Columns["DeductINSS"].Visible = true;
                dGVPessoal.Columns["DeductINSS"].HeaderText = cd.Translate("Deduzir INSS@@Deduct SS");
                dGVPessoal.Columns["DeductIRPS"].Visible = true;
                dGVPessoal.Columns["DeductIRPS"].HeaderText = cd.Translate("Deduzir IRPS@@Deduct Tax");

                dGVPessoal.Columns["Moeda"].Visible = true;
                dGVPessoal.Columns["Moeda"].HeaderText = cd.Translate("Moeda@@Currency");
                dGVPessoal.Columns["Activo"].Visible = true;
                dGVPessoal.Columns["Activo"].HeaderText = cd.Translate("Activo@@Active");
            }
            catch (Exception ex)
            {
                string Mensagem = ("Erro@@Error");
                MessageBox.Show(cd.Translate(Mensagem) + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void GetCategoria()
        {
            try
            {
                // The finally block restores the default cursor even when Lista throws, so the
                // form never stays on the wait cursor.
                Cursor = Cursors.WaitCursor;
                using (Categoria cCategoria = new Categoria(cUser))
                {
                    cboCategoria.DataSource = cCategoria.Lista();
                }
            }
            catch (Exception ex)
            {
                string Mensagem = ("Erro@@Error");
                MessageBox.Show(cd.Translate(Mensagem) + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        void GetTipoContrato()
        {
            try
            {
                // Same pattern as GetCategoria: wait cursor, bind the list to the drop-down, and
                // restore the cursor in finally.
                Cursor = Cursors.WaitCursor;
                using (CGTabelas.TipoContrato cTipoContrato = new CGTabelas.TipoContrato(cUser))
                {
                    cboContractType.DataSource = cTipoContrato.Lista();
                }
            }
            catch (Exception ex)
            {
                string Mensagem = ("Erro@@Error");
                MessageBox.Show(cd.Translate(Mensagem) + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }


        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dGVPessoal_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowEnter gives the index of the row becoming current; its ContratoID cell is
                // looked up by column name, because that column is hidden by FormatGrid.
                DataGridViewRow dr = dGVPessoal.Rows[e.RowIndex];
                DataGridViewCell pc = dr.Cells[dGVPessoal.Columns["ContratoID"].Index];
                // A null cell clears catID and disables confirming, as an empty ID does below.
                if (pc.Value == null) { catID = 0; btnSelect.Enabled = false; return; }

                if (!String.IsNullOrEmpty(pc.Value.ToString()))
                {
                    // Converts the cell's text, so a value of 42 sets catID to 42 and enables
                    // btnSelect. Non-numeric text throws FormatException. The catch shows it, and
                    // catID keeps the value from the previously entered row.
                    catID = Convert.ToInt32(pc.Value.ToString());
                    btnSelect.Enabled = true;
                }
                else
                {
                    catID = 0;
                    btnSelect.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a nonzero catID and a non-null parent lead to LoadData. If LoadData throws,
                // Close is skipped and the form stays open behind the error box.
                if (catID != 0)
                {
                    if (fParent != null)
                    {
                        fParent.LoadData(catID);
                    }
                }
                Close();
            }
            catch (Exception ex)
            {
                string Mensagem = ("Erro@@Error");
                MessageBox.Show(cd.Translate(Mensagem) + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
