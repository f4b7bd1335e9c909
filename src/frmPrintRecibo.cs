/*
 * Prints the payslips of a chosen month and year. Print reads them through PessoalSalario.Lista
 * and stops with a message when there are none. Otherwise it gathers the contracts of each
 * employee found in them and hands both lists to CRViewer, which opens without blocking this
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CliBase;
using CaresoftDevelopment2010;
using DevComponents.DotNetBar;
using DevComponents.Editors;

namespace ObneTix
{
    /// <summary>The finalized payslips of a month, with their employees' contracts, in the report viewer.</summary>
    public class frmPrintRecibo : DevComponents.DotNetBar.Office2007Form
    {
        System_Users cUser;
        CaresoftDevelopment cd = new CaresoftDevelopment();

        IntegerInput txtMes;
        IntegerInput txtAno;
        ButtonX btnPrint, btnClose;

        public frmPrintRecibo(System_Users hUser)
        {
            InitializeComponent();
            cd.DisplayLanguage(this);
            cUser = hUser;
            // The form opens on the current month. The inputs limit the month to 1 through 12 and
            // the year to 1900 through 2100.
            txtMes.Value = DateTime.Today.Month;
            txtAno.Value = DateTime.Today.Year;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                List<PessoalSalario> recibos = new PessoalSalario(cUser).Lista(txtMes.Value, txtAno.Value);
                if (recibos.Count == 0)
                {
                    MessageBox.Show(cd.Translate("Não há recibos finalizados neste mês@@There are no finalized payslips in this month"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                List<PessoalContrato> contratos = new List<PessoalContrato>();
                List<int> ids = new List<int>();
                foreach (PessoalSalario r in recibos)
                {
                    // ids keeps contracts from loading twice: payslips for employees 5, 5 and 7
                    // load the full contract lists of 5 and 7 only.
                    if (ids.Contains(r.Pers_ID)) continue;
                    ids.Add(r.Pers_ID);
                    contratos.AddRange(new PessoalContrato(cUser).Lista(r.Pers_ID));
                }
                CRViewer vw = new CRViewer(cUser);
                // The report gets every contract of those employees, not only the active one.
                vw.FolhaSalario(contratos, recibos);
                vw.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(cd.Translate("Erro@@Error") + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            txtMes = new IntegerInput { Location = new Point(90, 15), Size = new Size(60, 22), MinValue = 1, MaxValue = 12 };
            txtAno = new IntegerInput { Location = new Point(90, 45), Size = new Size(80, 22), MinValue = 1900, MaxValue = 2100 };
            btnPrint = new ButtonX { Location = new Point(15, 85), Size = new Size(100, 30), Text = "&Imprimir@@&Print" };
            btnClose = new ButtonX { Location = new Point(125, 85), Size = new Size(100, 30), Text = "&Fechar@@Close" };
            btnPrint.Click += btnPrint_Click;
            btnClose.Click += btnClose_Click;
            Controls.AddRange(new Control[] {
                new LabelX { Location = new Point(15, 15), Size = new Size(70, 22), Text = "Mês@@Month" }, txtMes,
                new LabelX { Location = new Point(15, 45), Size = new Size(70, 22), Text = "Ano@@Year" }, txtAno,
                btnPrint, btnClose });
            ClientSize = new Size(240, 127);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "frmPrintRecibo";
            Text = "Recibos de salário@@Payslips";
        }
    }
}
