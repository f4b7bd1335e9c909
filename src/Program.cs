/*
 * Runs a single-instance desktop app. It quits if another process has the same name, then shows a
 * splash on its own STA thread while a Conn is created and asked to find SQL servers, and runs the
 * main MDI form. When that form loads, the splash closes and a modal login dialog gets the same
 * Conn.
 */
using CliBase;
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace ObneTix
{
    internal static class Program
    {
        public static Conn db;
        public static frmSplash splashForm = null;

        [STAThread]
        static void Main()
        {
            string currentProcName = Process.GetCurrentProcess().ProcessName;
            Process[] procByName = Process.GetProcessesByName(currentProcName);

            // The list includes this process, so a count of one means no other copy is running.
            if (procByName.Length > 1)
            {
                MessageBox.Show("Applicação esta em funcionamento\n\n.So pode executar uma vez", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);


            splashForm = new frmSplash();
            splashForm.TopMost = true;

            // The splash has its own message loop, so it keeps painting while the server search
            // runs on this thread.
            var loadSplash = new Thread(() => Application.Run(splashForm));
            loadSplash.SetApartmentState(ApartmentState.STA);
            loadSplash.Start();

            db = new Conn();
            db.FindSQLServers();

            MDIMain mainForm = new MDIMain(db);
            mainForm.Load += mainForm_Load;

            Application.Run(mainForm);
        }

        static void mainForm_Load(object sender, EventArgs e)
        {
            if (splashForm == null)
                return;


            Application.DoEvents();

            Thread.Sleep(2000);

            // The splash belongs to the other thread, so Close is called through Invoke; closing
            // it ends that thread's Application.Run.
            splashForm.Invoke(new Action(splashForm.Close));
            splashForm.Dispose();
            splashForm = null;

            frmLogin frm = new frmLogin(db);
            frm.ShowDialog();
            frm.Dispose();
        }
    }
}
