/*
 * Lists employee records in a grid, lets the user narrow them by typing in one of four search
 * boxes, and hands the chosen record's PersID to the calling frmPessoal. The constructor loads the
 * full list through GetList, styles the grid with FormatGrid and keeps the bound list in lista.
 * Each search box's TextChanged handler re-queries Pessoal.Lista with its own filter kind and
 * text, rebinds the grid and resets PersID. RowEnter copies the entered row's hidden PersID value
 * into PersID and enables or disables Select. Select passes a nonzero PersID to
 * fPessoal.LoadFuncionario, then closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CliBase;
using DevComponents.DotNetBar;
using CaresoftDevelopment2010;

namespace ObneTix
{
    public partial class frmEmployeeList : Office2007Form
    {
        /// <summary>
        /// Form that receives the chosen employee; when null, Select only closes this form.
        /// </summary>
        frmPessoal fPessoal;        
        /// <summary>
        /// Id of the row last entered, with 0 meaning nothing is chosen; RowEnter and the search
        /// handlers write it, and btnSelect_Click reads it.
        /// </summary>
        int PersID = 0;
        /// <summary>
        /// List currently bound to the grid; each search handler replaces it with its own query
        /// result.
        /// </summary>
        List<Pessoal> lista;
        /// <summary>
        /// User passed to every Pessoal instance this form creates.
        /// </summary>
        System_Users cUser;
        CaresoftDevelopment cd = new CaresoftDevelopment();
        public frmEmployeeList(System_Users hUser, frmPessoal hPessoal)
        {
            // Controls must exist before DisplayLanguage and GetList touch them.
            InitializeComponent();
            Cursor.Current = Cursors.WaitCursor;
            cUser = hUser;
            fPessoal = hPessoal;
            cd.DisplayLanguage(this);
            this.GetList();
            FormatGrid();
            // If Pessoal.Lista threw inside GetList, no data source was set and lista is left
            // null.
            lista = (List<Pessoal>)dGVPessoal.DataSource;
            Cursor.Current = Cursors.Default;
        }
        private void FormatGrid()
        {
            #region Tamanhos de colunas-Linhas
            DataGridViewCellStyle style1 = new DataGridViewCellStyle();
            style1.BackColor = Color.Azure;
            style1.ForeColor = Color.Black;
            style1.Font = new Font("Arial", 9, FontStyle.Regular);
            dGVPessoal.AlternatingRowsDefaultCellStyle = style1;
            // Clicking any cell selects the whole row, matching RowEnter, which reads per row.
            dGVPessoal.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            #endregion
        }
        private void GetList()
        {

            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Each query uses its own Pessoal, disposed when the block ends.
                using (Pessoal pessoal = new Pessoal(cUser))
                {
                    dGVPessoal.DataSource = pessoal.Lista();
                    // The header shows the translated label followed by the row count, so 12
                    // records end it with "12".
                    grpResult.Text = cd.Translate("Resultado - @@Result - ") + ((List<Pessoal>)dGVPessoal.DataSource).Count.ToString();

                    #region Ocultar colunas
                    // Columns are looked up by name; a name with no matching column returns null,
                    // the NullReferenceException lands in the catch below, and the remaining
                    // formatting is skipped.
                    dGVPessoal.Columns["dataTermino"].Visible = false;
                    dGVPessoal.Columns["motivoTermino"].Visible = false;
                    // Hidden columns stay in the grid, so RowEnter can still read PersID from
                    // them.
                    dGVPessoal.Columns["PersID"].Visible = false;
                    dGVPessoal.Columns["TipoQuadro"].Visible = false;
                    dGVPessoal.Columns["Picture"].Visible = false;
                    dGVPessoal.Columns["CVLoc"].Visible = false;
                    dGVPessoal.Columns["cUser"].Visible = false;
                    dGVPessoal.Columns["dbm"].Visible = false;
                    dGVPessoal.Columns["CodigoFP"].Visible = false;
                    dGVPessoal.Columns["TipoFuncionario"].Visible = false;
                    dGVPessoal.Columns["ACCCOD"].Visible = false;
                    dGVPessoal.Columns["SACCOD"].Visible = false;
                    dGVPessoal.Columns["Nome"].Visible = false;
                    dGVPessoal.Columns["Distrito"].Visible = false;
                    dGVPessoal.Columns["Provincia"].Visible = false;
                    dGVPessoal.Columns["Nacionalidade"].Visible = false;
                    dGVPessoal.Columns["Localidade"].Visible = false;
                    dGVPessoal.Columns["Apelido"].Visible = false;
                    dGVPessoal.Columns["Filiacao_Pai"].Visible = false;
                    dGVPessoal.Columns["Filiacao_Mae"].Visible = false;
                    dGVPessoal.Columns["Natural"].Visible = false;
                    dGVPessoal.Columns["Arquivo"].Visible = false;
                    dGVPessoal.Columns["PaisNascimento"].Visible = false;
                    dGVPessoal.Columns["ProvinciaNascimento"].Visible = false;
                    dGVPessoal.Columns["DistritoNascimento"].Visible = false;
                    dGVPessoal.Columns["CasaNo"].Visible = false;
                    dGVPessoal.Columns["FlatNo"].Visible = false;
                    dGVPessoal.Columns["Rua"].Visible = false;
                    dGVPessoal.Columns["LocalBI"].Visible = false;
                    dGVPessoal.Columns["cidadeMorada"].Visible = false;
                    dGVPessoal.Columns["paisMorada"].Visible = false;
                    dGVPessoal.Columns["tipoDoc"].Visible = false;
                    dGVPessoal.Columns["DocumentoIdentificacao"].Visible = false;
                    #endregion
                    #region Formatar colunas
                    // DisplayIndex changes only the on-screen order; Columns[name].Index, used in
                    // RowEnter, is unaffected.
                    dGVPessoal.Columns["NoDocumento"].DisplayIndex = 3;
                    dGVPessoal.Columns["NomeCompleto"].DisplayIndex = 5;
                    dGVPessoal.Columns["NomeCompleto"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

                    dGVPessoal.Columns["Salario"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    // "N" shows group separators and the culture's default decimals, so 15000
                    // appears as 15,000.00 under en-US.
                    dGVPessoal.Columns["Salario"].DefaultCellStyle.Format = "N";
                    dGVPessoal.Columns["Subsidio"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dGVPessoal.Columns["Subsidio"].DefaultCellStyle.Format = "N";
                    dGVPessoal.Columns["AssistenciaMedica"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dGVPessoal.Columns["AssistenciaMedica"].DefaultCellStyle.Format = "N";

                    dGVPessoal.Columns["Codigo"].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                    dGVPessoal.Columns["Moeda"].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                    dGVPessoal.Columns["Salario"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dGVPessoal.Columns["SSN"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dGVPessoal.Columns["NUIT"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dGVPessoal.Columns["DataInicio"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dGVPessoal.Columns["Sexo"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // The message is shown and the form stays open; the finally block restores the
                // cursor either way.
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void grpSearch_Click(object sender, EventArgs e)
        {

        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Closes without calling fPessoal, so the caller's employee is left unchanged.
            this.Close();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // PersID stays 0 until a row with a usable id is entered, or after any search resets
            // it.
            if (PersID != 0)
            {
                if (fPessoal != null)
                {
                    fPessoal.LoadFuncionario(PersID);
                }
            }

            // The form closes whether or not an employee was passed on.
            this.Close();
        }

        private void dGVPessoal_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Raised when a row gets focus, including by keyboard, and e.RowIndex names that
                // row.
                DataGridViewRow rowsel = dGVPessoal.Rows[e.RowIndex];
                // Reads by the column's Index, not DisplayIndex, so reordering the visible columns
                // does not move the lookup.
                DataGridViewCell cellItem = rowsel.Cells[dGVPessoal.Columns["PersID"].Index];
                // An empty cell clears PersID, so Select loads no employee from an earlier row.
                if (cellItem.Value == null)
                { PersID = 0; btnSelect.Enabled = false; return; }

                if (!string.IsNullOrEmpty(cellItem.Value.ToString()))
                {
                    // Text that is not an integer throws here; the catch below reports it and
                    // leaves PersID and the button as they were.
                    PersID = Convert.ToInt32(cellItem.Value.ToString());
                    btnSelect.Enabled = true;
                }
                else
                {
                    PersID = 0;
                    btnSelect.Enabled = false;
                }


            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this message box shows the bare exception text with
                // no title or icon.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs on every keystroke, so typing "12" queries first with "1" and then with "12"; only
        /// this box's text is sent, and the other boxes are ignored.
        /// </summary>
        private void txtCodigo_TextChanged(object sender, EventArgs e)
        {
            try
            {
                using (Pessoal pessoal = new Pessoal(cUser))
                {
                    lista = pessoal.Lista(ListByParameter.Codigo, txtCodigo.Text);
                    // PersID is cleared first, so an empty result leaves no employee to select.
                    PersID = 0;
                    // PersID is reset before rebinding, so if rebinding raises RowEnter, the id it
                    // sets for the new current row is kept.
                    dGVPessoal.DataSource = lista;
                    // The count comes from the new list, so an empty result shows 0.
                    grpResult.Text = cd.Translate("Resultado - @@Result - ") + lista.Count.ToString();
                }
            }
            catch (Exception ex)
            {
                // The text goes through cd.Translate like the grid header, and the exception
                // message is appended after a space.
                string erro = "Erro@@Error";
                MessageBox.Show(cd.Translate(erro) + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as txtCodigo_TextChanged, with the NUIT filter kind and this box's text alone.
        /// </summary>
        private void txtNUIT_TextChanged(object sender, EventArgs e)
        {
            try
            {
                using (Pessoal pessoal = new Pessoal(cUser))
                {
                    lista = pessoal.Lista(ListByParameter.NUIT, txtNUIT.Text);
                    PersID = 0;
                    dGVPessoal.DataSource = lista;
                    grpResult.Text = cd.Translate("Resultado - @@Result - ") + lista.Count.ToString();
                }                
            }
            catch (Exception ex)
            {
                string erro = "Erro@@Error";
                MessageBox.Show(cd.Translate(erro) + " " +  ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as txtCodigo_TextChanged, with the NINSS filter kind and the text of the box
        /// labelled SSN.
        /// </summary>
        private void txtINSS_TextChanged(object sender, EventArgs e)
        {
            try
            {
                using (Pessoal pessoal = new Pessoal(cUser))
                {
                    lista = pessoal.Lista(ListByParameter.NINSS, txtINSS.Text);
                    PersID = 0;
                    dGVPessoal.DataSource = lista;
                    grpResult.Text = cd.Translate("Resultado - @@Result - ") + lista.Count.ToString();
                }
            }
            catch (Exception ex)
            {
                string erro = "Erro@@Error";
                MessageBox.Show(cd.Translate(erro) + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as txtCodigo_TextChanged, with the Nome filter kind and the text of the
        /// employee-name box.
        /// </summary>
        private void txtNome_TextChanged(object sender, EventArgs e)
        {
            try
            {
                using (Pessoal pessoal = new Pessoal(cUser))
                {
                    lista = pessoal.Lista(ListByParameter.Nome, txtNome.Text);
                    PersID = 0;
                    dGVPessoal.DataSource = lista;
                    grpResult.Text = cd.Translate("Resultado - @@Result - ") + lista.Count.ToString();
                }
            }
            catch (Exception ex)
            {
                string erro = "Erro@@Error";
                MessageBox.Show(cd.Translate(erro) + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
