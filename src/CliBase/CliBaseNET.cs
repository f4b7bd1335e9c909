using System;
using System.Globalization;

namespace CliBase
{
    /// <summary>
    /// Base of the data classes: the user they work for, the connection strings, messages to
    /// the caller and the SQL literals that the given SQL builds.
    /// </summary>
    public class CliBaseNET : IDisposable
    {
        public System_Users cUser { get; set; }
        public dbm dbm { get; } = new dbm();

        /// <summary>Raised by OnNotify with a message for the user (progress or error).</summary>
        public event Action<EventArgs, string> Notify;

        public CliBaseNET() { }

        public CliBaseNET(System_Users hUser)
        {
            cUser = hUser;
        }

        protected void OnNotify(EventArgs e, string message)
        {
            Notify?.Invoke(e, message);
        }

        /// <summary>A number as SQL reads it, whatever the culture of the machine.</summary>
        public string MAJNUM(double value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        public string MakeSQL(string value)
        {
            return new CaresoftDevelopment2010.CaresoftDevelopment().MAKESQL(value);
        }

        public string MakeSQL(double value)
        {
            return "'" + MAJNUM(value) + "'";
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>The program's connection strings, from its settings.</summary>
    public class dbm
    {
        /// <summary>"Norsarex" names the main connection string.</summary>
        public string ConString(string name)
        {
            return ConnectionString(name);
        }

        /// <summary>"caresoft" and "torrovik" name the second setting; any other name the first.</summary>
        public string ConnectionString(string name)
        {
            switch ((name ?? "").ToLowerInvariant())
            {
                case "caresoft":
                case "torrovik":
                    return ObneTix.Properties.Settings.Default.torrovikConnectionString;
                default:
                    return ObneTix.Properties.Settings.Default.NorsarexConnectionString;
            }
        }
    }
}
