/*
 * Edits one text column of one database table. The grid lists the table's rows, optionally
 * filtered. Entering a row loads its key and column value into the text box. Save builds an INSERT
 * or an UPDATE statement depending on the mode. The constructor stores the table, column, key
 * column, filter and extra insert strings, then fills the grid, and RefreshGrid reloads it after
 * each successful save or delete. The shared field cMode links the handlers: New sets it to mEdit
 * so Save inserts, and in any other mode Save updates the row whose key is in pKeyID.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CaresoftDevelopment2010;
using CliBase;
using CGTabelas;
using System.Drawing;

namespace ObneTix
{

    public partial class frmTabela : Office2007Form
    {
        #region Global variables
        private System_Users cUser;
        CaresoftDevelopment cd = new CaresoftDevelopment();
        String sTabela;
        String sDatabase;
        String sField;
        /// <summary>
        /// Name of the key column; pKeyID holds that column's value for the last row entered in the
        /// grid, or 0 when none is set.
        /// </summary>
        String pKey;
        int pKeyID;
        String sFilter = "";
        /// <summary>
        /// These are concatenated directly after sField and after the typed value in the INSERT, so
        /// a non-empty pair must begin with a comma, e.g. ", Tipo" and ", 2".
        /// </summary>
        String sInsertField = "";
        String sInsertValue = "";
        string nomeCampo = "";
        /// <summary>
        /// Drives both the control states in ChangeCtrlStatus and the INSERT/UPDATE choice in
        /// btnSave_Click.
        /// </summary>
        xMode cMode;
        #endregion

        #region Programme control
        /// <summary>
        /// The optional parameters default to empty strings, which adds nothing to the filter or to
        /// the INSERT column and value lists.
        /// </summary>
        public frmTabela(System_Users hUser, String hDatabase, String hTabela, String hField, String hnomeCampo, String hpKey, String hFilter = "", String hInsertField = "", String hInsertValue = "" )
        {
            InitializeComponent();
            cUser = hUser;
            cd.DisplayLanguage(this);

            sTabela = hTabela;
            sDatabase = hDatabase;
            sField = hField;
            nomeCampo = hnomeCampo;
            pKey = hpKey;
            sFilter = hFilter;
            sInsertField = hInsertField;
            sInsertValue = hInsertValue;

            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            cellStyle.BackColor = Color.Beige;
            cellStyle.ForeColor = Color.Brown;
            cellStyle.Font = new Font("Verdana", 8);
            dgvField.AlternatingRowsDefaultCellStyle = cellStyle;

            dgvField.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvField.MultiSelect = false;

            // ChangeCtrlStatus is not called here, so the controls keep their designer states
            // until the first mode change.
            RefreshGrid();

            cMode = xMode.mNew;
        }

        void RefreshGrid()
        {
            using (Tabela db = new Tabela(cUser))
            {
                lblField1.Text = nomeCampo;

                // DataMember is set to the table name, so the returned data set must contain a
                // table with exactly that name.
                dgvField.DataSource = db.GetDataSet(sTabela, sFilter);
                dgvField.DataMember = sTabela;

                // Every column except sField is hidden, but the key column stays in the grid so
                // dgvField_RowEnter can still read it.
                if (dgvField.DataSource != null)
                {
                    // Hide all columns
                    foreach (DataGridViewColumn dgvCol in dgvField.Columns)
                    {
                        dgvCol.Visible = false;
                    }

                    // Show specific columns
                    dgvField.Columns[sField].Visible = true;
                    dgvField.Columns[sField].HeaderText = nomeCampo;
                    dgvField.Columns[sField].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }

            }
        }

        void ChangeCtrlStatus()
        {
            try
            {
                cd.ChangeCtrlStatus(this, cMode);

                // In mEdit, New and the grid are disabled, so entering another row cannot
                // overwrite the text being typed for a new record. In mView, Save is disabled.
                btnNovo.Enabled = cMode == xMode.mEdit ? false : true;
                btnSave.Enabled = cMode == xMode.mView ? false : true;
                btnClose.Text = cMode == xMode.mView ? "&Fechar" : "&Cancelar";
                btnClose.Text = cMode == xMode.mView ? "&Fechar@@Close" : "&Cancelar@@Cancel";
                dgvField.Enabled = cMode == xMode.mEdit ? false : true;

                cd.DisplayLanguage(this);
            }
            catch (Exception ex)
            {
                String sMessage = "Erro@@Error";
                MessageBox.Show(cd.Translate(sMessage) + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Events handler

        /// <summary>
        /// Close
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// New record
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNovo_Click(System.Object sender, System.EventArgs e)
        {
            // Confirm before continue
            DialogResult yn = MessageBox.Show(cd.Translate("Criar novo " + nomeCampo + "@@Create new data"), Application.ProductName,
                                                                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (yn == DialogResult.Yes)
            {
                // Prepare form
                cMode = xMode.mEdit;
                ChangeCtrlStatus();
                txtField1.Text = "";
                // The key is cleared because the new record has none yet; the INSERT does not use
                // pKeyID.
                pKeyID = 0;
            }
        }

        /// <summary>
        /// Save
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(System.Object sender, System.EventArgs e)
        {
            using (Tabela db = new Tabela(cUser))
            {
                // Check if empty
                if (string.IsNullOrEmpty(txtField1.Text))
                {
                    // IsNullOrEmpty lets whitespace-only text through, so a value of spaces is
                    // saved.
                    MessageBox.Show(cd.Translate("Favor de introduzir a informação@@Please enter data"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Create SQL
                string sSQL = "";
                // Example: table "T", sField "Nome", sInsertField ", Tipo", sInsertValue ", 2"
                // gives INSERT INTO T (Nome, Tipo) VALUES (<value>, 2). Otherwise, with key "Id"
                // and pKeyID 7, the result is UPDATE T SET Nome=<value> WHERE Id=7.
                if(cMode == xMode.mEdit) sSQL = "INSERT INTO " + sTabela + " (" + sField + sInsertField + ") VALUES (" + cd.MAKESQL(txtField1.Text) + sInsertValue + ")";
                else sSQL = "UPDATE " + sTabela + " SET " + sField + "=" + cd.MAKESQL(txtField1.Text) + " WHERE " + pKey + "=" + pKeyID.ToString();

                // Save changes
                bool ok = db.ExecuteSQL(sSQL);

                // All Ok
                if (ok)
                {
                    MessageBox.Show(cd.Translate("Operação bem sucedido@@Operation suceeded"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    RefreshGrid();
                    // Returning to mNew means the next Save updates the selected row instead of
                    // inserting.
                    cMode = xMode.mNew;
                    ChangeCtrlStatus();
                }
                // Error
                else
                {
                     // On failure the mode is left unchanged, so the user can correct the text and
                     // save again.
                     MessageBox.Show(cd.Translate("Operação falhou@@Operation failed"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        /// <summary>
        /// Grid change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvField_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Get pkey
                DataGridViewRow row = this.dgvField.Rows[e.RowIndex];
                // The key is read through the hidden pKey column's index, because it is not shown
                // in the grid.
                DataGridViewCell cell = row.Cells[dgvField.Columns[pKey].Index];

                // A null key leaves both pKeyID and the text box as they were.
                if (cell.Value == null) return;
                
                // Check if empty
                if (!String.IsNullOrEmpty(cell.Value.ToString()))
                {
                    // A key that is not numeric makes Convert.ToInt32 throw; the catch below shows
                    // the exception message.
                    pKeyID = Convert.ToInt32(cell.Value.ToString());
                    // A database null here converts to an empty string via ToString.
                    txtField1.Text = row.Cells[sField].Value.ToString();
                }
                else
                {
                    txtField1.Text = "";
                    pKeyID = 0;
                }

            }
            catch (Exception ex)
            {
                // Any failure while reading the row is reported with the raw exception message and
                // no title.
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Deletes the row whose key is in pKeyID, the last row entered, after a Yes/No
        /// confirmation. It does not change cMode.
        /// </summary>
        private void btnDelete_Click(System.Object sender, System.EventArgs e)
        {
            // Confirm before continue
            DialogResult yn = MessageBox.Show(cd.Translate("Apagar este registo@@Delete this record"), Application.ProductName,
                                                                                 MessageBoxButtons.YesNo);
            if (yn == DialogResult.Yes)
            {
                // Create SQL
                string sSQL = "DELETE FROM " + sTabela + " WHERE " + pKey + "=" + pKeyID.ToString();

                using (Tabela db = new Tabela(cUser))
                {
                    // Save changes
                    bool ok = db.ExecuteSQL(sSQL);

                    // All Ok
                    if (ok)
                    {
                        MessageBox.Show(cd.Translate("Operação bem sucedida@@Operation successful"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The grid is reloaded so the deleted row disappears; on failure the grid
                        // is left unchanged.
                        RefreshGrid();
                    }
                    // Error
                    else
                    {
                        MessageBox.Show(cd.Translate("Operação falhou@@Operation failed"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

            }
        }
        #endregion
    }

}
