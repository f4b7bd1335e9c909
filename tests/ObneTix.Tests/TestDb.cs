using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace ObneTix.Tests
{
    /// <summary>The tests' own database (NorsarexTest, see App.config), recreated from db/schema.sql.</summary>
    public static class TestDb
    {
        public static string ConnectionString => ObneTix.Properties.Settings.Default.NorsarexConnectionString;

        /// <summary>
        /// Mono's settings provider reads the entry program's config (the test runner's), so the
        /// settings of this assembly's App.config are handed to the program's settings here.
        /// </summary>
        static TestDb()
        {
            var section = (System.Configuration.ClientSettingsSection)System.Configuration.ConfigurationManager.GetSection("applicationSettings/ObneTix.Properties.Settings");
            foreach (System.Configuration.SettingElement setting in section.Settings)
                ObneTix.Properties.Settings.Default[setting.Name] = setting.Value.ValueXml.InnerText
                    .Replace("Database=NorsarexTest;", "Database=" + (Environment.GetEnvironmentVariable("OBNETIX_TESTDB") ?? "NorsarexTest") + ";");
        }

        public static void Reset()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "db", "schema.sql")))
                dir = Path.GetDirectoryName(dir);
            Execute(File.ReadAllText(Path.Combine(dir, "db", "schema.sql")));
        }

        public static void Execute(string sql)
        {
            using (var conn = new MySqlConnection(ConnectionString))
            {
                conn.Open();
                new MySqlScript(conn, sql).Execute();
            }
        }

        public static object Scalar(string sql)
        {
            using (var conn = new MySqlConnection(ConnectionString))
            {
                conn.Open();
                return new MySqlCommand(sql, conn).ExecuteScalar();
            }
        }
    }

    /// <summary>A window's private fields and handlers, reached by reflection as the tests drive it.</summary>
    public static class Forms
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;

        public static T Field<T>(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
                if (t.GetField(name, Private) is FieldInfo f) return (T)f.GetValue(o);
            throw new MissingFieldException(name);
        }

        /// <summary>Runs a handler with (o, EventArgs.Empty), or with the arguments given.</summary>
        public static void Run(object o, string handler, params object[] args)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
                if (t.GetMethod(handler, Private) is MethodInfo m) { m.Invoke(o, args.Length > 0 ? args : new object[] { o, EventArgs.Empty }); return; }
            throw new MissingMethodException(handler);
        }

        /// <summary>As the user types into a numeric box: its edit box's text, with no Enter.</summary>
        public static void Type(UpDownBase box, string text) => box.Controls.OfType<TextBox>().Single().Text = text;

        /// <summary>As the user edits a cell: BeginEdit, a text or a choice in the editing control, EndEdit.</summary>
        public static void Edit(DataGridView grid, DataGridViewCell cell, string text)
        {
            grid.CurrentCell = cell;
            if (!grid.BeginEdit(true)) throw new InvalidOperationException("The cell does not enter edit mode: " + cell.OwningColumn.Name);
            if (grid.EditingControl is ComboBox combo)
                combo.SelectedIndex = combo.FindStringExact(text);
            else
                grid.EditingControl.Text = text;
            grid.EndEdit();
        }
    }

    /// <summary>
    /// Answers the message boxes that a handler opens on the test's thread: a WinForms timer
    /// on that thread finds the open box, records its text and presses the given button.
    /// </summary>
    public sealed class MessageBoxes : IDisposable
    {
        public readonly System.Collections.Generic.List<string> Texts = new System.Collections.Generic.List<string>();
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        public DialogResult Answer = DialogResult.Yes;

        public MessageBoxes()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name != "MessageBoxForm" || !f.Visible) continue;
                    Texts.Add(AllText(f));
                    f.DialogResult = Answer;
                    f.Close();
                    return;
                }
            };
            timer.Start();
        }

        // Mono's message box draws its text: it is read from the form's private string fields.
        static string AllText(Form f)
        {
            string s = f.Text;
            foreach (var field in f.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))
                if (field.FieldType == typeof(string)) s += " " + field.GetValue(f);
            return s;
        }

        public void Dispose() => timer.Dispose();
    }
}
