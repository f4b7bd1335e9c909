/*
 * Lists organogram entries in a grid, fills a department picker, and switches the form between
 * viewing and creating entries. The constructor builds the controls and applies the display
 * language, then loads the grid and departments using the supplied user. The shared cMode field
 * holds the current mode: btnNovo_Click sets it to new after confirmation, and btnClose_Click
 * either closes the form or, after confirmation, returns it to view. Each mode change goes through
 * ChangeCtrlStatus, which enables or disables the buttons for that mode. Failures while loading
 * data or changing controls are caught and shown in an error message box.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using CliBase;

namespace ObneTix
{
    public partial class frmPessoal_Organograma : DevComponents.DotNetBar.Office2007Form
    {
        CaresoftDevelopment2010.CaresoftDevelopment cd = new CaresoftDevelopment2010.CaresoftDevelopment();

        System_Users cUser;
        /// <summary>
        /// Current form mode; the buttons' enabled states and the close button's behaviour depend
        /// on whether this equals xMode.lView.
        /// </summary>
        xMode cMode;
        int bnkID = 0;

        public frmPessoal_Organograma(System_Users hUser)
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the controls it is given must already
            // exist.
            cd.DisplayLanguage(this);

            // Set before the two loads below, since both pass cUser to their data classes.
            cUser = hUser;
            GetOrganograma();
            GetDepartments();
        }
        
        #region FormControllers
        public void GetOrganograma()
        {
            try
            {
                PessoalOrganograma lGetData = new PessoalOrganograma(cUser);
                // If Lista throws, the grid keeps its previous DataSource and only an error box is
                // shown.
                dgvOrganograma.DataSource = lGetData.Lista();
                dgvOrganograma.Refresh();
            }
            catch (Exception err)
            {
                string eMessage = "Erro@@Error";
                MessageBox.Show(cd.Translate(eMessage) + " " + err.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void FormatGrid()
        {
            DataGridViewCellStyle rstyle = new DataGridViewCellStyle();
            rstyle.BackColor = Color.Azure;
            rstyle.ForeColor = Color.Black;
            rstyle.Font = new System.Drawing.Font("Arial", 9);

            dgvOrganograma.AlternatingRowsDefaultCellStyle = rstyle;
            dgvOrganograma.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        public void GetDepartments()
        {
            try
            {
                CGTabelas.Departamento lGetData = new CGTabelas.Departamento(cUser);
                this.cboDepartamento.DataSource = lGetData.Lista();
            }
            catch (Exception err)
            {
                string eMessage = "Erro@@Error";
                MessageBox.Show(cd.Translate(eMessage) + " " + err.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // In view mode the button simply closes the form. In any other mode it acts as cancel:
            // Yes returns to view mode, and No leaves the current mode unchanged.
            if (cMode == xMode.lView) { this.Close(); return; }

            if (DialogResult.Yes == MessageBox.Show(cd.Translate("Cancelar este processo@@Cancel this process"), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                cMode = xMode.lView;
                ChangeCtrlStatus();
            }
        }

        public void ChangeCtrlStatus()
        {
            try
            {
                cd.ChangeCtrlStatus(this, cMode);

                btnNovo.Enabled = cMode == xMode.lView ? true : false;
                // Edit is enabled only in view mode and only when the employee box has text.
                btnEdit.Enabled = cMode == xMode.lView && !string.IsNullOrEmpty(cboEmployee.Text)? true : false;
                btnSave.Enabled = cMode == xMode.lView ? false : true;
                btnDelete.Enabled = cMode == xMode.lView ? true : false;
                btnClose.Text = cMode == xMode.lView ? cd.Translate("&Fechar@@Close") : cd.Translate("&Cancelar@@Cancel");
                btnClose.Text = cMode == xMode.lView ? "&Fechar@@Close" : "&Cancelar@@Cancel";

                // Applied again after the captions above change.
                cd.DisplayLanguage(this);
            }
            catch (Exception er)
            {
                string eMessage = "Erro@@Error";
                MessageBox.Show(cd.Translate(eMessage) + " " + er.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Novos registos
        private void btnNovo_Click(object sender, EventArgs e)
        {
            // Only a Yes answer switches to new mode. Any other answer leaves the mode and the
            // controls as they were.
            if (DialogResult.Yes == MessageBox.Show(cd.Translate("Criar um novo organograma@@Create a new organogram item"), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                cMode = xMode.lNew;
                ChangeCtrlStatus();
            }
        }
        #endregion
    }
}
