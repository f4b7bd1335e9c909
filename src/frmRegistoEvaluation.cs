/*
 * Records appraisals of one employee against one sub-KPI: the user picks a department, employee,
 * KPI and sub-KPI, then enters scores and comments and saves them as an appraisal row shown in the
 * grid. Four fields carry the state between handlers: thisPessoal and subKey say what Save writes,
 * pfKey holds the Id of the grid row last entered, and cMode (none, add or edit) drives button
 * states and which Save branch runs. Committing a sub-KPI fills the definition panel and filters
 * the grid. Entering a grid row reloads the whole form from that appraisal, including thisPessoal
 * and subKey. New or Edit switches the mode, and a successful Save returns to none and rebinds the
 * grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CliBase;
using CGTabelas;
using DevComponents.DotNetBar;
using CaresoftDevelopment2010;
using MySql.Data.MySqlClient;

namespace ObneTix
{
    public partial class frmRegistoEvaluation : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Passed to the constructor of every data object the form creates, so it must be set
        /// before any list or record is loaded.
        /// </summary>
        CliBase.System_Users cUser;
        /// <summary>
        /// Employee that Save writes. Save refuses while this is null.
        /// </summary>
        Pessoal thisPessoal;
        /// <summary>
        /// Sub-KPI that Save writes and that RefreshGrid filters by. It is null until a sub-KPI is
        /// committed or a grid row is entered, and while null the grid lists every appraisal.
        /// </summary>
        CGTabelas.EvaluationSubKey subKey;
        /// <summary>
        /// Current mode. It enables or disables the New, Edit and Save buttons and picks Save's
        /// insert or update branch.
        /// </summary>
        xMode cMode;
        int subId;
        /// <summary>
        /// Id of the appraisal row last entered in the grid, or 0 when that row's Id cell is empty.
        /// Edit is enabled only when it is above 0, and an update writes to this Id.
        /// </summary>
        int pfKey;
        /// <summary>
        /// Messages passed through cd.Translate carry two texts joined by @@, as do the designer
        /// captions.
        /// </summary>
        CaresoftDevelopment cd = new CaresoftDevelopment();
        public frmRegistoEvaluation(CliBase.System_Users _Users)
        {
            InitializeComponent();
            cd.DisplayLanguage(this);
            // cUser is stored before the three loaders because each of them builds its data
            // objects with it.
            cUser = _Users;
            GetDepartments();
            // subKey is still null here, so the first grid holds all appraisals.
            RefreshGrid();
            GetKPI();
            cMode = xMode.none;
            ChangeCtrlStatus(cMode);
            
        }

        /// <summary>
        /// Binds the grid to a fresh list and then formats it. FormatGrid has to run after the
        /// binding because it finds columns by name, and those columns come from the bound list.
        /// </summary>
        public void RefreshGrid()
        {
            PessoalAvaliacao avaliacao = new PessoalAvaliacao(cUser);

            // With a sub-KPI chosen, only appraisals for that sub-KPI are listed.
            if (subKey != null)
                dgvView.DataSource = avaliacao.Lista(subKey);
            else
            dgvView.DataSource = avaliacao.Lista();
            dgvView.Refresh();
            FormatGrid();

        }


        /// <summary>
        /// On failure the error is shown and the department list stays empty, so no employee list
        /// can be filled from it.
        /// </summary>
        public void GetDepartments()
        {
            try
            {
                CGTabelas.Departamento departamento = new CGTabelas.Departamento(cUser);
                cboDepartment.DataSource = departamento.Lista();
  
            }
            catch (Exception ex)
            {
                string ms = "Erro@@Error";
                MessageBox.Show(cd.Translate(ms) + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets alternating Azure rows and full-row selection, and hides the key and audit columns.
        /// Hidden columns keep their values, so dgvView_RowEnter can still read the Id cell.
        /// </summary>
        private void FormatGrid()
        {
            DataGridViewCellStyle rowStyle = new DataGridViewCellStyle();
            rowStyle.BackColor = Color.Azure;
            rowStyle.ForeColor = Color.Black;
            rowStyle.Font = new Font("Arial", 9f);
            dgvView.AlternatingRowsDefaultCellStyle = rowStyle;
            dgvView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvView.Columns["Id"].Visible = false;
            dgvView.Columns["PersId"].Visible = false;
            dgvView.Columns["KPIId"].Visible = false;
            dgvView.Columns["Operador"].Visible = false;
            dgvView.Columns["DataInt"].Visible = false;
            dgvView.Columns["EdtOperador"].Visible = false;
            dgvView.Columns["cUser"].Visible = false;
            dgvView.Columns["dbm"].Visible = false;
        }
        public void GetKPI()
        {
            CGTabelas.Evaluation evaluation = new  CGTabelas.Evaluation(cUser);
            cboKPI.DataSource = evaluation.Lista();
        }
        /// <summary>
        /// Loads appraisal key into the form. It retrieves the appraisal, then its employee, then
        /// that employee's department. It selects the department, refills the employee list for it,
        /// selects the employee and makes it thisPessoal. Finally it fills scores, comments and the
        /// sub-KPI panel. Nothing is changed when the appraisal is not found.
        /// </summary>
        private void DisplayData(int key)
        {
            try
            {
                using(PessoalAvaliacao avaliacao = new PessoalAvaliacao(cUser).Retrieve(key))
                {
                    if(avaliacao != null)
                    {
                        using(Pessoal pessoal = new Pessoal(cUser).Retrieve(avaliacao.PersId))
                        {
                            if (pessoal != null)
                            {
                                using (CGTabelas.Departamento departamento = new CGTabelas.Departamento(cUser).Retrieve(pessoal.GetDepartamento(pessoal).DeptID))
                                {
                                    if (departamento != null)
                                    {
                                        cboDepartment.SelectedItem = departamento;
                                        cboDepartment.Text = departamento.Departament;
                                        // The employee list is rebuilt for the found department
                                        // before the employee is selected below, so the list and
                                        // the selection belong to the same department.
                                        using (Pessoal pessoalDepartamento = new Pessoal(cUser))
                                        {
                                            cboPessoal.DataSource = pessoalDepartamento.Lista(departamento);
                                        }
                                    }
                                }
                                cboPessoal.SelectedItem = pessoal;
                                cboPessoal.Text = pessoal.NomeCompleto;
                                thisPessoal = pessoal;
                            }
                        }
                        txtNotasApprisee.Value = avaliacao.Appraisee;
                        txtNotasAppraisor.Value = avaliacao.Appraisor;
                        txtFinalScore.Value = avaliacao.Final_Score;
                        txtCommentsAppraisee.Text = avaliacao.Comments_Appraisee;
                        txtCommentsAppraisor.Text = avaliacao.Comments_Appraisor;
                        // KPIId holds a sub-KPI Id, the value Save passes as subKey.Id. For that
                        // reason it is used here as the key for both the panel and subKey.
                        LoadSubEvaluation(avaliacao.KPIId);
                        subKey = new CGTabelas.EvaluationSubKey(cUser).Retrieve(avaliacao.KPIId);
                        // The current mode is re-applied without being changed. Entering a row
                        // while in add mode therefore stays in add mode, but with that row's
                        // employee and sub-KPI.
                        ChangeCtrlStatus(cMode);
                    }
                }
            }
            catch (Exception ex)
            {
                string ms = "Erro@@Error";
                MessageBox.Show(cd.Translate(ms) + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Copies the sub-KPI with Id key into the definition panel. If none is found, the panel
        /// keeps its previous values.
        /// </summary>
        private void LoadSubEvaluation(int key)
        {
            try
            {
                using(CGTabelas.EvaluationSubKey evaluationSubKey = new CGTabelas.EvaluationSubKey(cUser).Retrieve(key))
                {
                    if(evaluationSubKey != null)
                    {
                        txtCode.Text = evaluationSubKey.Code;
                        txtCriticalSuccessFactor.Text = evaluationSubKey.Critical_Success_Factor;
                        txtObjective.Text = evaluationSubKey.Objective;
                        txtAction.Text = evaluationSubKey.Action;
                        chkActivo.Checked = evaluationSubKey.Active;
                        txtPeso.Value = evaluationSubKey.Weight;
                        txtComments.Text = evaluationSubKey.Comments;
                        txtMeasurement.Text = evaluationSubKey.Measurement;
                        // The deadline shown here is also the date Save writes with the appraisal.
                        dtKPI.Value = evaluationSubKey.Deadline;
                        chkActivo.Checked = evaluationSubKey.Active;
                    }
                }
            }
            catch (Exception ex)
            {
                string ms = "Erro@@Error";
                MessageBox.Show(cd.Translate(ms) + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The parameter shadows the field. In add or edit mode the five appraisal inputs are
        /// enabled, while the definition panel is left as it is. Example: after entering a row with
        /// Id 12 in mode none, New and Edit are on and Save is off. In add mode New and Edit are
        /// off and Save is on.
        /// </summary>
        public void ChangeCtrlStatus(xMode cMode)
        {
            try
            {
                if(cMode == xMode.add || cMode == xMode.edit)
                {
                    txtNotasApprisee.BackColor = Color.White;
                    txtNotasApprisee.Enabled = true;
                    txtNotasAppraisor.BackColor = Color.White;
                    txtNotasAppraisor.Enabled = true;
                    txtFinalScore.BackColor = Color.White;
                    txtFinalScore.Enabled = true;
                    txtCommentsAppraisee.BackColor = Color.White;
                    txtCommentsAppraisee.Enabled = true;
                    txtCommentsAppraisor.BackColor = Color.White;
                    txtCommentsAppraisor.Enabled = true;

                }
                if (cMode == xMode.none) cd.ChangeCtrlStatus(this, cMode);
                btnNovo.Enabled = cMode == xMode.none ? true : false;
                btnEdit.Enabled = cMode == xMode.none && pfKey > 0 ? true : false;
                btnSave.Enabled = cMode == xMode.none ? false : true;
                btnClose.Text = cMode == xMode.none ? "&Fechar" : "&Cancelar";
                btnClose.Text = cMode == xMode.none ? "&Fechar@@Close" : "&Cancelar@@Cancel";
                // Re-applied after the Close caption is set, so the new two-language text is
                // handled like the designer captions.
                cd.DisplayLanguage(this);
            }
            catch (Exception ex)
            {
                string ms = "Erro@@Error";
                MessageBox.Show(cd.Translate(ms) + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Outside mode none this acts as Cancel. Confirming returns to none without reloading, so
        /// typed values stay on screen.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (cMode == xMode.none) Close();
            else
            {
                string ms = "Deseja cancelar a operação?@@Do you want to cancel the operation?";
                if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show(cd.Translate(ms), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    cMode = xMode.none;
                    ChangeCtrlStatus(cMode);
                }
            }
        }

        /// <summary>
        /// Only scores and comments are cleared. Employee, sub-KPI and deadline keep their current
        /// values, so the new appraisal uses whatever is already selected.
        /// </summary>
        private void btnNovo_Click(object sender, EventArgs e)
        {
            string ms = "Criar novo KPI@@Create new KPI";
            if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show(cd.Translate(ms), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                txtNotasApprisee.Value = 0;
                txtNotasAppraisor.Value = 0;
                txtFinalScore.Value = 0;
                txtCommentsAppraisee.Text = "";
                txtCommentsAppraisor.Text = "";
                cMode = xMode.add;
                ChangeCtrlStatus(cMode);

            }
        }

        /// <summary>
        /// Only switches the mode. The record updated is the one in pfKey.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            cMode = xMode.edit;
            ChangeCtrlStatus(cMode);
        }

        /// <summary>
        /// Both checks run before the mode branch. On success the form returns to none and the grid
        /// is rebound, filtered by subKey. On failure the mode stays, so the user can retry or
        /// cancel. In mode none neither branch runs.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {

            if(thisPessoal == null)
            {
                string ms = "Selecione o funcionário@@Select the employee";
                MessageBox.Show(cd.Translate(ms), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if(subKey == null)
            {
                string ms = "Selecione o KPI@@Select the KPI";
                MessageBox.Show(cd.Translate(ms), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            PessoalAvaliacao avaliacao = new PessoalAvaliacao(cUser);
            if(cMode == xMode.add)
            {
                // Insert returns whether it succeeded. Its arguments are employee, sub-KPI,
                // deadline, the three scores and the two comments, in that order.
                if(avaliacao.Insert(thisPessoal.PersID,subKey.Id,dtKPI.Value,txtNotasApprisee.Value,txtNotasAppraisor.Value,txtFinalScore.Value,txtCommentsAppraisee.Text,txtCommentsAppraisor.Text))
                {
                    string ms = "KPI inserido com sucesso@@KPI entered successfully";
                    MessageBox.Show(cd.Translate(ms), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cMode = xMode.none;
                    ChangeCtrlStatus(cMode);
                    RefreshGrid();
                }
                else
                {
                    string ms = "Inserção de KPI falhou@@KPI insert failed";
                    MessageBox.Show(cd.Translate(ms), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }else if(cMode == xMode.edit)
            {
                // The Id is taken from the grid row last entered, not from the current combo
                // selections.
                avaliacao.Id = pfKey;
                if(avaliacao.Update(avaliacao.Id,thisPessoal.PersID,subKey.Id,dtKPI.Value,txtNotasApprisee.Value,txtNotasAppraisor.Value,txtFinalScore.Value,txtCommentsAppraisee.Text,txtCommentsAppraisor.Text))
                {
                    string ms = "KPI atualizado com sucesso@@KPI updated successfully";
                    MessageBox.Show(cd.Translate(ms), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cMode = xMode.none;
                    ChangeCtrlStatus(cMode);
                    RefreshGrid();
                }
                else
                {
                    string ms = "Atualização de KPI falhou@@KPI Update failed";
                    MessageBox.Show(cd.Translate(ms), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void cboDepartment_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Replaces the employee list. thisPessoal is not reset, so Save keeps the earlier employee
        /// until another one is committed.
        /// </summary>
        private void cboDepartment_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                CGTabelas.Departamento departamento = cboDepartment.SelectedItem as CGTabelas.Departamento;
                if(departamento != null)
                {
                    using(Pessoal pessoal = new Pessoal(cUser))
                    {
                        cboPessoal.DataSource = pessoal.Lista(departamento);
                    }
                }
            }
            catch (Exception ex)
            {
                string ms = "Erro@@Error";
                MessageBox.Show(cd.Translate(ms) + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the sub-KPI list for the chosen KPI. subKey keeps its old value until a sub-KPI is
        /// committed.
        /// </summary>
        private void cboKPI_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                CGTabelas.Evaluation evaluation = cboKPI.SelectedItem as CGTabelas.Evaluation;
                if (evaluation != null)
                {
                    using(CGTabelas.EvaluationSubKey evaluationSub = new CGTabelas.EvaluationSubKey(cUser))
                    {
                        cboSubKPI.DataSource = evaluationSub.Lista(evaluation.Id);
                    }
                }
            }
            catch (Exception ex)
            {
                string ms = "Erro@@Error";
                MessageBox.Show(cd.Translate(ms) + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// subKey is overwritten even when the cast yields null. In that case no panel or grid
        /// reload happens, and Save then asks for a KPI.
        /// </summary>
        private void cboSubKPI_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                subKey = cboSubKPI.SelectedItem as CGTabelas.EvaluationSubKey;
                if (subKey != null)
                {
                LoadSubEvaluation(subKey.Id);
                    RefreshGrid();
                }
            }
            catch (Exception ex)
            {
                string ms = "Erro@@Error";
                MessageBox.Show(cd.Translate(ms) + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each row entered loads that appraisal into the form; its employee and sub-KPI become the
        /// ones Save writes. Rows whose Id cell is null are ignored.
        /// </summary>
        private void dgvView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The Id is read through the column found by name, because that column is hidden.
                // A non-numeric value makes Convert throw, and the message box below shows it.
                // Example: cell "12" gives pfKey 12 and DisplayData(12).
                DataGridViewRow dataGridViewRow = dgvView.Rows[e.RowIndex];
                DataGridViewCell dataGridViewCell = dataGridViewRow.Cells[dgvView.Columns["Id"].Index];
                if (dataGridViewCell.Value == null) return;
                if (!string.IsNullOrEmpty(dataGridViewCell.Value.ToString()))
                {
                    pfKey = Convert.ToInt32(dataGridViewCell.Value.ToString());
                    DisplayData(pfKey);
                }
                else
                {
                    // A row with an empty Id, such as the new-row placeholder, clears pfKey and
                    // disables Save.
                    pfKey = 0;
                    btnSave.Enabled = false;
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// thisPessoal changes on a user commit and when a grid row is entered. Save reads this
        /// field, not cboPessoal.SelectedItem.
        /// </summary>
        private void cboPessoal_SelectionChangeCommitted(object sender, EventArgs e)
        {
            thisPessoal = cboPessoal.SelectedItem as Pessoal;
        }

        /// <summary>
        /// Requires a selected item in the sub-KPI combo, not the subKey field. The viewer gets the
        /// sub-KPIs listed by the selected item's SubId, the active employees and the grid's
        /// current rows.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if(cboSubKPI.SelectedItem == null)
            {
                string ms = "Selecione o KPI@@Select the KPI";
                MessageBox.Show(cd.Translate(ms), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            EvaluationSubKey evaluationSub = cboSubKPI.SelectedItem as EvaluationSubKey;
            List<CGTabelas.EvaluationSubKey> lista = evaluationSub.Lista(evaluationSub.SubId);
            using(Pessoal pessoal = new Pessoal(cUser))
            {
                List<Pessoal> pessoals = pessoal.ListaActivo();
                // Holds whatever the grid is bound to now, so a sub-KPI filter also applies to the
                // report. It is null if the source is not a List<PessoalAvaliacao>.
                List<PessoalAvaliacao> avaliacaos = dgvView.DataSource as List<PessoalAvaliacao>;
                ObneTix.CRViewer frm = new CRViewer();
                frm.Pessoal_Evaluation(lista, pessoals, avaliacaos);
                frm.Show();
            }
        }
    }
}
