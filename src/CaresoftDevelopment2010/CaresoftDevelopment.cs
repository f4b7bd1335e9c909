using System.Windows.Forms;
using CliBase;

namespace CaresoftDevelopment2010
{
    /// <summary>
    /// Helpers of the windows: texts written "Português@@English" shown in one language (the
    /// registry value "Language": "EN" for English, Portuguese otherwise), and the inputs locked
    /// or unlocked with the window's mode.
    /// </summary>
    public class CaresoftDevelopment
    {
        const string Separator = "@@";

        public static bool English
        {
            get { return RegistryAccess.GetStringRegistryValue("Language", "PT") == "EN"; }
        }

        /// <summary>One half of a "pt@@en" text; a text without "@@" comes back as it is.</summary>
        public string Translate(string text)
        {
            if (text == null) return null;
            int pos = text.IndexOf(Separator);
            if (pos < 0) return text;
            return English ? text.Substring(pos + Separator.Length) : text.Substring(0, pos);
        }

        /// <summary>Translates the captions of the form and of every control on it.</summary>
        public void DisplayLanguage(Control form)
        {
            // Only a changed text is written back: writing a date input's text resets its date.
            string text = Translate(form.Text);
            if (text != form.Text) form.Text = text;
            foreach (Control c in form.Controls)
                DisplayLanguage(c);
        }

        /// <summary>
        /// Locks the text, number, date and check inputs of the form in a view mode (Null, none,
        /// lView, mView) and unlocks them in the other modes. Buttons, lists and grids stay as they are.
        /// </summary>
        public void ChangeCtrlStatus(Control form, xMode mode)
        {
            bool locked = mode == xMode.Null || mode == xMode.none || mode == xMode.lView || mode == xMode.mView;
            foreach (Control c in form.Controls)
            {
                if (c is TextBoxBase || c is UpDownBase || c is DateTimePicker || c is CheckBox)
                    c.Enabled = !locked;
                else if (!(c is DataGridView))
                    ChangeCtrlStatus(c, mode);
            }
        }

        /// <summary>A quoted SQL text literal.</summary>
        public string MAKESQL(string value)
        {
            return value == null ? "NULL" : "'" + value.Replace("\\", "\\\\").Replace("'", "''") + "'";
        }
    }
}
