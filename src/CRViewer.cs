/*
 * A Windows Forms window hosting one Crystal Reports viewer that fills the form and shows one of
 * several typed reports. Each report method creates a report object and binds in-memory lists to
 * that report's named tables through SetDataSource. It then makes the report the viewer's source
 * and shows it. setReport instead hands the viewer a report file path. The SetConnection overloads
 * fill a shared ConnectionInfo from the current user's operator ID and password, so they depend on
 * the user passed to the second constructor.
 */
using CliBase;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using ObneTix.Reports;
namespace ObneTix
{
    public class CRViewer : Form
    {
        /// <summary>
        /// Set only by the second constructor and left null by the parameterless one; setReport and
        /// both SetConnection overloads dereference it.
        /// </summary>
        System_Users cUser;
        /// <summary>
        /// Each report method overwrites this with the formula fields of the report it just built.
        /// </summary>
        FormulaFieldDefinitions crFormulaFieldDefinitions;
        private CrystalReportViewer rptViewer;
        TableLogOnInfo crTableLogOnInfo = new TableLogOnInfo();
        /// <summary>
        /// One instance shared by both SetConnection overloads; each call overwrites server,
        /// database, user and password.
        /// </summary>
        ConnectionInfo crConnectionInfo = new ConnectionInfo();
        private IContainer components = null;
       
        public CRViewer()
        {
            InitializeComponent();
            // Starts the viewer at the form's client size; its Dock.Fill setting then keeps it
            // matched when the form is resized or maximized.
            rptViewer.Size = this.ClientSize;
        }
        public CRViewer(System_Users hUser)
        {
            InitializeComponent();
            cUser = hUser;
            rptViewer.Size = this.ClientSize;
        }
        /// <summary>
        /// Disposes the user before loading the report; the viewer receives a path string as
        /// ReportSource rather than a report object.
        /// </summary>
        public void setReport(string file)
        {
            cUser.Dispose();
            rptViewer.ReportSource = file;
        }
        /// <summary>
        /// Same as the two-argument overload with the server name fixed to "cliente".
        /// </summary>
        public void SetConnection( string db)
        {
            crConnectionInfo.ServerName = "cliente";
            crConnectionInfo.DatabaseName = db;
            crConnectionInfo.UserID = cUser.operadorID;
            crConnectionInfo.Password = cUser.Senha;
        }
        public void SetConnection(string server, string db)
        {
            crConnectionInfo.ServerName = server;
            crConnectionInfo.DatabaseName = db;
            crConnectionInfo.UserID = cUser.operadorID;
            crConnectionInfo.Password = cUser.Senha;
        }

        /// <summary>
        /// Fills the individual record report from five lists. Each string key must be a table name
        /// defined in the report design.
        /// </summary>
        public void FichaIndividual(List<Pessoal> pessoal, List<CGTabelas.CidadeMorada> lf, List<CGTabelas.PaisNascimento> lp, List<CGTabelas.Provincia> prov, List<CGTabelas.Distrito> distrito)
        {
            // Only CrystalReportsException is caught and shown in a message box. Any other
            // exception reaches the caller. Every report method below follows this pattern.
            try
            {
                rptFichaIndividual rpt = new rptFichaIndividual();
                crFormulaFieldDefinitions = rpt.DataDefinition.FormulaFields;
                // Each list's items become the rows of the named report table. Here the city,
                // country, province and district lookups are bound before the personnel rows.
                rpt.Database.Tables["cidade"].SetDataSource(lf);
                rpt.Database.Tables["paises"].SetDataSource(lp);
                rpt.Database.Tables["provincia"].SetDataSource(prov);
                rpt.Database.Tables["distrito"].SetDataSource(distrito);
                rpt.Database.Tables["pessoal"].SetDataSource(pessoal);
                // Assigning the bound report replaces whatever the viewer was showing before.
                rptViewer.ReportSource = rpt;
                rptViewer.Show();
            }
            catch (CrystalReportsException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Binds the staff list and the employee-type list to the report's two tables.
        /// </summary>
        public void ListaPessoal(List<Pessoal> lista, List<CGTabelas.TipoFuncionario> lf)
        {
            try
            {
                rptListaPessoal rpt = new rptListaPessoal();
                crFormulaFieldDefinitions = rpt.DataDefinition.FormulaFields;
                rpt.Database.Tables["ObneTix_Pessoal"].SetDataSource(lista);
                rpt.Database.Tables["CGTabelas_TipoFuncionario"].SetDataSource(lf);
                rptViewer.ReportSource = rpt;
                rptViewer.Show();
            }
            catch (CrystalReportsException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Binds the leave-control rows to the single controle_ferias table.
        /// </summary>
        public void EmployeeLeave(List<ControleFerias> pc)
        {
            try
            {
                rptEmployeeLeave rpt = new rptEmployeeLeave();
                crFormulaFieldDefinitions = rpt.DataDefinition.FormulaFields;
                rpt.Database.Tables["controle_ferias"].SetDataSource(pc);
                rptViewer.ReportSource = rpt;
                rptViewer.Show();
            }
            catch (CrystalReportsException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Binds the sub-key rows to the Evaluation_subkpi table.
        /// </summary>
        public void EvaluationSubKey(List<CGTabelas.EvaluationSubKey> pc)
        {
            try
            {
                rptEvaluationSubKey rpt = new rptEvaluationSubKey();
                crFormulaFieldDefinitions = rpt.DataDefinition.FormulaFields;
                rpt.Database.Tables["Evaluation_subkpi"].SetDataSource(pc);
                rptViewer.ReportSource = rpt;
                rptViewer.Show();
            }
            catch (CrystalReportsException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Reuses the Evaluation_subkpi table name also bound by EvaluationSubKey, alongside
        /// personnel and appraisal rows.
        /// </summary>
        public void Pessoal_Evaluation(List<CGTabelas.EvaluationSubKey> pc , List<Pessoal> pessoal, List<PessoalAvaliacao> pessoal_avaliacao)
        {
            try
            {
                rptPessoal_Avaliacao2 rpt = new rptPessoal_Avaliacao2();
                crFormulaFieldDefinitions = rpt.DataDefinition.FormulaFields;
                rpt.Database.Tables["Evaluation_subkpi"].SetDataSource(pc);
                rpt.Database.Tables["pessoal"].SetDataSource(pessoal);
                rpt.Database.Tables["pessoal_appraisal"].SetDataSource(pessoal_avaliacao);
                rptViewer.ReportSource = rpt;
                rptViewer.Show();
            }
            catch (CrystalReportsException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Contract rows go to pessoal_categorias and salary rows to talaovencfinal.
        /// </summary>
        public void FolhaSalario(List<PessoalContrato> pc, List<PessoalSalario> ps)
        {            
            try
            {
                Folha_Salario_Aqua rpt = new Folha_Salario_Aqua();
                crFormulaFieldDefinitions = rpt.DataDefinition.FormulaFields;
                rpt.Database.Tables["pessoal_categorias"].SetDataSource(pc);
                rpt.Database.Tables["talaovencfinal"].SetDataSource(ps);
                rptViewer.ReportSource = rpt;
                rptViewer.Show();

            }
            catch (CrystalReportsException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Frees the designer's component container. The viewer is in Controls, so base Form
        /// disposal handles it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The viewer is docked to fill the form, and the form opens maximized at a nominal client
        /// size of 941 by 562.
        /// </summary>
        private void InitializeComponent()
        {
            this.rptViewer = new CrystalReportViewer();
            this.SuspendLayout();
            // 
            // rptViewer
            // 
            this.rptViewer.ActiveViewIndex = -1;
            this.rptViewer.BorderStyle = BorderStyle.FixedSingle;
            this.rptViewer.Dock = DockStyle.Fill;
            this.rptViewer.Location = new Point(0, 0);
            this.rptViewer.Name = "rptViewer";
            this.rptViewer.Size = new Size(941, 562);
            this.rptViewer.TabIndex = 0;
            // 
            // CRViewer
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(941, 562);
            this.Controls.Add(this.rptViewer);
            this.Name = "CRViewer";
            this.Text = "CRViewer";
            this.WindowState = FormWindowState.Maximized;
            this.ResumeLayout(false);
        }

    }
}
