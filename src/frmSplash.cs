/*
 * A borderless window, centred on screen and kept out of the taskbar. It holds one bold white
 * label that fills it, showing the program name and two translated lines.
 */
using System.Drawing;
using System.Windows.Forms;
using CaresoftDevelopment2010;

namespace ObneTix
{
    /// <summary>The window shown on its own thread while the program starts.</summary>
    public class frmSplash : Form
    {
        public frmSplash()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            Size = new Size(420, 160);
            BackColor = Color.SteelBlue;
            // Docking to Fill with MiddleCenter alignment centres the block of text in the 420 by
            // 160 window; the Label breaks lines at each \n.
            Controls.Add(new Label
            {
                Text = "ObneTix\n\n" + new CaresoftDevelopment().Translate("Gestão de Recursos Humanos e Salários@@Human Resource Management and Payroll") + "\n\n" +
                       new CaresoftDevelopment().Translate("A iniciar...@@Starting..."),
                Dock = DockStyle.Fill,
                ForeColor = Color.White,
                Font = new Font("Arial", 12f, FontStyle.Bold),
                TextAlign = ContentAlignment.MiddleCenter
            });
        }
    }
}
