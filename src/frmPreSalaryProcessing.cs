/*
 * Runs the salary calculation for the active employees over one calendar month and then finalizes
 * it. The constructor loads the active employees once into lista and shows them in the grid. The
 * month and year controls drive dtInicio and dtFim through Period_Changed, and they also build
 * BatchNo. Process calculates each employee with Calculate_Salary and stores the payslip with
 * Salario under BatchNo, writing both objects' Notify messages into the log box. Finalize passes
 * BatchNo, month and year to Finalize_Salary, so the period shown must still be the one that was
 * processed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CaresoftDevelopment2010;
using CliBase;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace ObneTix
{
    /// <summary>
    /// Salary processing of a month: the active employees' payslips are calculated under one
    /// batch number (Calculate_Salary, Salario), then the batch is finalized (Finalize_Salary).
    /// </summary>
    public class frmPreSalaryProcessing : Office2007Form
    {
        CaresoftDevelopment cd = new CaresoftDevelopment();
        System_Users cUser;
        /// <summary>
        /// Loaded once in the constructor and reused by every Process click; it is also the grid's
        /// data source.
        /// </summary>
        List<Pessoal> lista;

        /// <summary>
        /// The controls are created here with the fields, so InitializeComponent only places and
        /// wires them.
        /// </summary>
        ComboBoxEx cboMes = new ComboBoxEx { DropDownStyle = ComboBoxStyle.DropDownList };
        IntegerInput txtAno = new IntegerInput { MinValue = 2000, MaxValue = 2100 };
        DateTimeInput dtInicio = new DateTimeInput(), dtFim = new DateTimeInput();
        DataGridViewX dgvPessoal = new DataGridViewX { ReadOnly = true, AllowUserToAddRows = false };
        TextBoxX txtLog = new TextBoxX { Multiline = true, ScrollBars = ScrollBars.Vertical, ReadOnly = true };
        ButtonX btnProcess = new ButtonX { Text = "&Processar@@&Process" }, btnFinalize = new ButtonX { Text = "&Finalizar@@&Finalize" },
            btnClose = new ButtonX { Text = "&Fechar@@Close" };

        public frmPreSalaryProcessing(System_Users hUser, MDIMain hMdi)
        {
            cUser = hUser;
            InitializeComponent();
            cd.DisplayLanguage(this);
            // These items are labels only: Mes comes from SelectedIndex, not from the text. The
            // fixed year 2000 just gives each month a date, so month 3 shows "03 - " followed by
            // the culture's month name.
            for (int m = 1; m <= 12; m++)
                cboMes.Items.Add(new DateTime(2000, m, 1).ToString("MM - MMMM"));
            txtAno.Value = DateTime.Today.Year;
            // The year is set while no month is selected, so Period_Changed returns early if it
            // runs then. Choosing the month raises SelectedIndexChanged, which fills both dates.
            cboMes.SelectedIndex = DateTime.Today.Month - 1;
            try
            {
                using (Pessoal p = new Pessoal(cUser))
                    lista = p.ListaActivo();
                dgvPessoal.DataSource = lista;
                foreach (DataGridViewColumn col in dgvPessoal.Columns)
                    col.Visible = col.Name == "Codigo" || col.Name == "NomeCompleto" || col.Name == "Salario" || col.Name == "Moeda";
            }
            catch (Exception ex)
            {
                MessageBox.Show(cd.Translate("Erro@@Error") + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void InitializeComponent()
        {
            Text = "Processamento Salarial@@Salary Processing";
            ClientSize = new Size(640, 470);
            var fields = new (string, Control)[] { ("Mês@@Month", cboMes), ("Ano@@Year", txtAno), ("De@@From", dtInicio), ("Até@@To", dtFim) };
            for (int i = 0; i < fields.Length; i++)
            {
                Controls.Add(new LabelX { Text = fields[i].Item1, Location = new Point(10 + i * 155, 12), Size = new Size(45, 20) });
                fields[i].Item2.SetBounds(55 + i * 155, 10, 100, 22);
                Controls.Add(fields[i].Item2);
            }
            dgvPessoal.SetBounds(10, 45, 620, 220);
            txtLog.SetBounds(10, 275, 620, 140);
            Controls.Add(dgvPessoal);
            Controls.Add(txtLog);
            int bx = 10;
            foreach (ButtonX b in new[] { btnProcess, btnFinalize, btnClose })
            {
                b.SetBounds(bx, 428, 100, 30);
                Controls.Add(b);
                bx += 110;
            }
            cboMes.SelectedIndexChanged += Period_Changed;
            txtAno.ValueChanged += Period_Changed;
            btnProcess.Click += btnProcess_Click;
            btnFinalize.Click += btnFinalize_Click;
            btnClose.Click += (s, e) => Close();
        }

        int Mes => cboMes.SelectedIndex + 1;
        int Ano => txtAno.Value;
        /// <summary>
        /// The year, a dash and the month in two digits: month 3 gives the year followed by "-03".
        /// Process and Finalize both read it at click time.
        /// </summary>
        string BatchNo => Ano + "-" + Mes.ToString("00");

        /// <summary>The period follows the chosen month: its first and last day.</summary>
        private void Period_Changed(object sender, EventArgs e)
        {
            if (cboMes.SelectedIndex < 0) return;
            // AddMonths(1).AddDays(-1) gives the month's last day. For February in a leap year, 1
            // March minus one day is the 29th.
            dtInicio.Value = new DateTime(Ano, Mes, 1);
            dtFim.Value = dtInicio.Value.AddMonths(1).AddDays(-1);
        }

        void Log(EventArgs e, string message)
        {
            // A multiline TextBox needs CR LF to break lines, so bare newlines are converted. The
            // EventArgs is ignored, which lets the method serve as both Notify handlers and direct
            // calls.
            txtLog.AppendText(message.Replace("\n", Environment.NewLine));
        }

        private void btnProcess_Click(object sender, EventArgs e)
        {
            // .Date drops any time part, so the calculation works with whole days.
            DateTime sDate = dtInicio.Value.Date, eDate = dtFim.Value.Date;
            try
            {
                Cursor = Cursors.WaitCursor;
                var calc = new Calculate_Salary(lista, sDate, eDate, cUser);
                calc.Notify += Log;
                // A period already calculated is redone only after confirmation, and its earlier
                // results are cleared first. Answering No leaves them untouched, and the finally
                // block still restores the cursor.
                if (calc.ExistTalaovencMZM(eDate))
                {
                    if (MessageBox.Show(cd.Translate("Este mês já foi processado. Processar de novo?@@This month was already processed. Process it again?"),
                            Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        return;
                    calc.ClearTalaovencMZM(eDate);
                }
                var salario = new Salario(cUser);
                salario.Notify += Log;
                int done = 0;
                foreach (Pessoal p in lista)
                {
                    // Employees the calculation rejects are skipped and not counted in done. If
                    // two of twenty fail, the final log shows 18/20.
                    if (!calc.CalcSalary(p, eDate, sDate, eDate, BatchNo))
                        continue;
                    done++;
                    // using accepts a null result. With no active contract, the days and hours
                    // fall back to 0 and nothing is disposed.
                    using (PessoalContrato contrato = new PessoalContrato(cUser).ActiveContrato(p))
                    {
                        string codigo = p.GetSalaryCurrencyStr(p.PersID);
                        // The currency is the employee's salary currency, and the exchange rate is
                        // taken at the period's last day.
                        salario.ProcessSalary(p, Mes, Ano, sDate, eDate, new moeda(cUser).Retrieve(codigo), calc.GetCambio(codigo, eDate),
                            contrato?.DiasTrab ?? 0, contrato?.HorasTrab ?? 0, BatchNo);
                    }
                }
                Log(EventArgs.Empty, "\n" + cd.Translate("Processados: @@Processed: ") + done + "/" + lista.Count + " (" + BatchNo + ")\n");
            }
            catch (Exception ex)
            {
                MessageBox.Show(cd.Translate("Erro@@Error") + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // This runs on every exit, including the early return and any exception.
                Cursor = Cursors.Default;
            }
        }

        private void btnFinalize_Click(object sender, EventArgs e)
        {
            try
            {
                var fin = new Finalize_Salary(cUser);
                fin.Notify += Log;
                // Uses the period currently shown, which may differ from the one last processed.
                if (fin.Finalize(BatchNo, Mes, Ano))
                    MessageBox.Show(cd.Translate("Salários finalizados: @@Salaries finalized: ") + BatchNo, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show(cd.Translate("Operação falhou@@Operation failed"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(cd.Translate("Erro@@Error") + " " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
