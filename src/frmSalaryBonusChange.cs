/*
 * Shows the salary and bonus records of all staff in one grid and lets the user set bonus types, a
 * bonus amount and a currency for every row at once before saving. The constructor fills the
 * currency and bonus-type combos, styles the grid, then builds the shared lista by retrieving each
 * person's records and binds it to the grid. When the user commits a choice in one of the four
 * bonus combos, the matching TipoBonus property of every record in lista is overwritten and the
 * record is marked dirty. The apply handler does the same for amount and currency. Save reads the
 * object behind each grid row back out and hands the whole list to PessoalSalaryBonus.Update.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CliBase;
using CGTabelas;

namespace ObneTix
{
    public partial class frmSalaryBonusChange : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Every data class used here (TipoBonus, Pessoal, PessoalSalaryBonus, moeda) is
        /// constructed with this user, so it must be set before any loading method runs.
        /// </summary>
        private System_Users cUser;
        /// <summary>
        /// The grid is bound to this list, so the bulk-edit handlers change it directly and the
        /// grid only shows those edits after it is repainted.
        /// </summary>
        List<PessoalSalaryBonus> lista = new List<PessoalSalaryBonus>();
        private CaresoftDevelopment2010.CaresoftDevelopment cd = new CaresoftDevelopment2010.CaresoftDevelopment();

        public frmSalaryBonusChange(System_Users hUser )
        {
            // InitializeComponent must run first because every later call touches designer-created
            // controls.
            InitializeComponent();

            // Assigned before GetMoeda, LoadBonus and RefreshGrid, which all pass cUser to data
            // classes.
            cUser = hUser;

            cd.DisplayLanguage(this);
            GetMoeda();
            LoadBonus();
            // Styling is set before RefreshGrid binds data, so the alternating style and full-row
            // selection apply from the first display.
            FormatGrid();
            RefreshGrid();
        }

        public void FormatGrid()
        {
            System.Windows.Forms.DataGridViewCellStyle alternatingRowsDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            alternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.Azure;
            alternatingRowsDefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            alternatingRowsDefaultCellStyle.Font = new System.Drawing.Font("Arial", 9F);
            this.dgvSubsidio.AlternatingRowsDefaultCellStyle = alternatingRowsDefaultCellStyle;
            this.dgvSubsidio.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;

        }

        /// <summary>
        /// Fills the four header combos that drive the bulk bonus-type edits in the
        /// SelectionChangeCommitted handlers.
        /// </summary>
        public void LoadBonus()
        {
            using (TipoBonus m = new TipoBonus(cUser))
            {
                // Lista is called once per combo instead of sharing one result. Combos bound to
                // the same list object in one BindingContext share a current position, so a
                // selection in one would move the others.
                cboBonus.DataSource = m.Lista();
                cboBonus1.DataSource = m.Lista();
                cboBonus2.DataSource = m.Lista();
                cboBonus3.DataSource = m.Lista();
            }

        }

        /// <summary>
        /// Any exception, such as a missing column name in the lookups below, is caught and shown,
        /// and the grid may then be only partly configured.
        /// </summary>
        public void RefreshGrid()
        {
            try
            {
                using (PessoalSalaryBonus ob = new PessoalSalaryBonus(cUser))
                {
                    using (Pessoal osc = new Pessoal(cUser))
                    {
                        // Collects, for each person from Pessoal.Lista, the records Retrieve
                        // returns for that PersID. A person with no records adds nothing.
                        foreach (Pessoal p in osc.Lista())
                        {
                            lista.AddRange(ob.Retrieve(p.PersID));
                        }

                        // Binding a List<T> makes the grid generate one column per public
                        // property, named after the property, which is why the string lookups
                        // below work.
                        dgvSubsidio.DataSource = lista;
                        if (dgvSubsidio.DataSource != null)
                        {
                            dgvSubsidio.Columns["PersID"].Visible = false;
                            dgvSubsidio.Columns["dbm"].Visible = false;
                            dgvSubsidio.Columns["cUser"].Visible = false;

                            dgvSubsidio.Columns["Nome"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

                            dgvSubsidio.Columns["Salario"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                            // The standard "N" format adds group separators and uses the culture's
                            // default decimal count, so 1234.5 shows as 1,234.50 under en-US.
                            dgvSubsidio.Columns["Salario"].DefaultCellStyle.Format = "N";
                            using (TipoBonus m = new TipoBonus(cUser))
                            {
                              List<TipoBonus> idx = m.Lista();

                                // The combo columns bind to the same TipoBonus properties as the
                                // generated text columns but display Tipo in place of the stored
                                // TipoID. They share idx, which is fine for grid columns.
                                DataGridViewComboBoxColumn dgvEspecialidade = new DataGridViewComboBoxColumn();
                                dgvEspecialidade.DataSource = idx;
                                dgvEspecialidade.DisplayMember = "Tipo";
                                dgvEspecialidade.ValueMember = "TipoID";
                                dgvEspecialidade.DataPropertyName = "TipoBonus";
                                // DisplayIndex places each bonus-type column just before its
                                // amount: type at 4 with amount 5, then 6/7, 8/9 and 10/11.
                                dgvEspecialidade.DisplayIndex = 4;
                                dgvEspecialidade.Width = 150;
                                dgvSubsidio.Columns.Add(dgvEspecialidade);

                                dgvSubsidio.Columns["ValorBonus"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                                dgvSubsidio.Columns["ValorBonus"].DefaultCellStyle.Format = "N";
                                dgvSubsidio.Columns["ValorBonus"].DisplayIndex = 5;


                                DataGridViewComboBoxColumn dgvEspecialidade_1 = new DataGridViewComboBoxColumn();
                                dgvEspecialidade_1.DataSource = idx;
                                dgvEspecialidade_1.DisplayMember = "Tipo";
                                dgvEspecialidade_1.ValueMember = "TipoID";
                                dgvEspecialidade_1.DataPropertyName = "TipoBonus_1";
                                dgvEspecialidade_1.DisplayIndex = 6;
                                dgvEspecialidade_1.Width = 150;
                                dgvSubsidio.Columns.Add(dgvEspecialidade_1);

                                dgvSubsidio.Columns["ValorBonus_1"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                                dgvSubsidio.Columns["ValorBonus_1"].DefaultCellStyle.Format = "N";
                                dgvSubsidio.Columns["ValorBonus_1"].DisplayIndex = 7;


                                DataGridViewComboBoxColumn dgvEspecialidade_2 = new DataGridViewComboBoxColumn();
                                dgvEspecialidade_2.DataSource = idx;
                                dgvEspecialidade_2.DisplayMember = "Tipo";
                                dgvEspecialidade_2.ValueMember = "TipoID";
                                dgvEspecialidade_2.DataPropertyName = "TipoBonus_2";
                                dgvEspecialidade_2.DisplayIndex = 8;
                                dgvEspecialidade_2.Width = 150;
                                dgvSubsidio.Columns.Add(dgvEspecialidade_2);

                                dgvSubsidio.Columns["ValorBonus_2"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                                dgvSubsidio.Columns["ValorBonus_2"].DefaultCellStyle.Format = "N";
                                dgvSubsidio.Columns["ValorBonus_2"].DisplayIndex = 9;


                                DataGridViewComboBoxColumn dgvEspecialidade_3 = new DataGridViewComboBoxColumn();
                                dgvEspecialidade_3.DataSource = idx;
                                dgvEspecialidade_3.DisplayMember = "Tipo";
                                dgvEspecialidade_3.ValueMember = "TipoID";
                                dgvEspecialidade_3.DataPropertyName = "TipoBonus_3";
                                dgvEspecialidade_3.DisplayIndex = 10;
                                dgvEspecialidade_3.Width = 150;
                                dgvSubsidio.Columns.Add(dgvEspecialidade_3);

                                dgvSubsidio.Columns["ValorBonus_3"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                                dgvSubsidio.Columns["ValorBonus_3"].DefaultCellStyle.Format = "N";
                                dgvSubsidio.Columns["ValorBonus_3"].DisplayIndex = 11;
                            }
                            dgvSubsidio.Columns["TipoBonus"].Visible = false;
                            dgvSubsidio.Columns["TipoBonus_1"].Visible = false;
                            dgvSubsidio.Columns["TipoBonus_2"].Visible = false;
                            dgvSubsidio.Columns["TipoBonus_3"].Visible = false;
                            dgvSubsidio.Columns["IsDirty"].Visible = false;
                        }
                    }
                }

            }
            catch (Exception err)
            {
                string hmsg = "Erro@@Error";
                MessageBox.Show(cd.Translate(hmsg) + " " + err.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// SelectionChangeCommitted fires only on a user choice, not when LoadBonus sets
        /// DataSource, so loading does not overwrite every record's bonus type.
        /// </summary>
        private void cboBonus_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                TipoBonus v = (TipoBonus)cboBonus.SelectedItem;
                if (v != null)
                {
                    foreach (PessoalSalaryBonus vl in lista)
                    {
                        // Every record gets the same TipoID, whatever it held before, and IsDirty
                        // is set on all of them.
                        vl.TipoBonus = v.TipoID;
                        vl.IsDirty = true;
                    }
                    // List<T> raises no change notifications, so the grid is repainted to show the
                    // new values.
                    dgvSubsidio.DataSource = lista;
                    dgvSubsidio.Refresh();
                }
            }
            catch (Exception err)
            {
                string hmsg = "Erro@@Error";
                MessageBox.Show(cd.Translate(hmsg) + " " + err.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void cboBonus_SelectedIndexChanged(object sender, EventArgs e)
        {
        
        }

        public void GetMoeda()
        {
            try
            {
                // The finally block restores the cursor even when List throws, including on the
                // early return from the catch.
                this.Cursor = Cursors.WaitCursor;
                using (moeda vm = new moeda(cUser))
                {
                    cboMoeda.DataSource = vm.List();
                }
            }
            catch (Exception err)
            {
                string hmsg = "Erro@@Error";
                MessageBox.Show(cd.Translate(hmsg) + " " + err.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Applies the ValorBonus input (MinValue 0) and the selected currency object to every
        /// record. With no currency selected, SelectedItem is null and Moeda is set to null.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            try
            {
                moeda v = (moeda)cboMoeda.SelectedItem;
                foreach (PessoalSalaryBonus vl in lista)
                {
                    vl.ValorBonus = ValorBonus.Value;
                    vl.Moeda = v;
                    vl.IsDirty = true;
                }
                dgvSubsidio.DataSource = lista;
                dgvSubsidio.Refresh();
            }
            catch (Exception err)
            {
                string hmsg = "Erro@@Error";
                MessageBox.Show(cd.Translate(hmsg) + " " + err.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show(cd.Translate("Gravar este informação@@Save this information"), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                using (PessoalSalaryBonus vm = new PessoalSalaryBonus(cUser))
                {
                      List<PessoalSalaryBonus> ol = new List<PessoalSalaryBonus>();
                    // AllowUserToAddRows is false, so there is no placeholder new row and every
                    // DataBoundItem is a PessoalSalaryBonus from lista. All rows are sent, changed
                    // or not.
                    foreach(DataGridViewRow dgvr in dgvSubsidio.Rows)
                    {
                        ol.Add((PessoalSalaryBonus)dgvr.DataBoundItem);
                    }
                    // Update reports success as a bool, which decides which message is shown.
                    // Exceptions from it are not caught in this method.
                    if (vm.Update(ol))
                    {
                        MessageBox.Show(cd.Translate("Operação bem sucedida@@Operation completed with success"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(cd.Translate("Operação falhou@@Operation failed"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Same bulk pattern as cboBonus, but it writes TipoBonus_1, the type shown in the grid
        /// column at DisplayIndex 6.
        /// </summary>
        private void cboBonus1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                TipoBonus v = (TipoBonus)cboBonus1.SelectedItem;
                if (v != null)
                {
                    foreach (PessoalSalaryBonus vl in lista)
                    {
                        vl.TipoBonus_1 = v.TipoID;
                        vl.IsDirty = true;
                    }
                    dgvSubsidio.DataSource = lista;
                    dgvSubsidio.Refresh();
                }
            }
            catch (Exception err)
            {
                string hmsg = "Erro@@Error";
                MessageBox.Show(cd.Translate(hmsg) + " " + err.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Writes TipoBonus_3 on every record, shown in the grid column at DisplayIndex 10.
        /// </summary>
        private void cboBonus3_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                TipoBonus v = (TipoBonus)cboBonus3.SelectedItem;
                if (v != null)
                {
                    foreach (PessoalSalaryBonus vl in lista)
                    {
                        vl.TipoBonus_3 = v.TipoID;
                        vl.IsDirty = true;
                    }
                    dgvSubsidio.DataSource = lista;
                    dgvSubsidio.Refresh();
                }
            }
            catch (Exception err)
            {
                string hmsg = "Erro@@Error";
                MessageBox.Show(cd.Translate(hmsg) + " " + err.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Writes TipoBonus_2 on every record, shown in the grid column at DisplayIndex 8.
        /// </summary>
        private void cboBonus2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                TipoBonus v = (TipoBonus)cboBonus2.SelectedItem;
                if (v != null)
                {
                    foreach (PessoalSalaryBonus vl in lista)
                    {
                        vl.TipoBonus_2 = v.TipoID;
                        vl.IsDirty = true;
                    }
                    dgvSubsidio.DataSource = lista;
                    dgvSubsidio.Refresh();
                }
            }
            catch (Exception err)
            {
                string hmsg = "Erro@@Error";
                MessageBox.Show(cd.Translate(hmsg) + " " + err.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

    }
}
