using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace CliBase
{
    /// <summary>
    /// The database servers that the program can log in to: those named by its connection
    /// strings (no network scan). Program creates it; the login offers its servers.
    /// </summary>
    public class Conn
    {
        public List<string> Servers { get; } = new List<string>();
        /// <summary>Why FindSQLServers found no server, for the login to report.</summary>
        public string Error { get; private set; }

        public bool FindSQLServers()
        {
            Servers.Clear();
            Error = null;
            var db = new dbm();
            foreach (string name in new[] { "Norsarex", "caresoft" })
            {
                try
                {
                    string server = new MySqlConnectionStringBuilder(db.ConnectionString(name)).Server;
                    if (!string.IsNullOrEmpty(server) && !Servers.Contains(server))
                        Servers.Add(server);
                }
                catch (ArgumentException ex)
                {
                    Error = ex.Message;
                }
            }
            if (Servers.Count == 0 && Error == null)
                Error = "Nenhum servidor nas definições@@No server in the settings";
            return Servers.Count > 0;
        }

        /// <summary>Points both connection strings at the chosen server.</summary>
        public void UseServer(string server)
        {
            foreach (string setting in new[] { "NorsarexConnectionString", "torrovikConnectionString" })
            {
                var builder = new MySqlConnectionStringBuilder((string)ObneTix.Properties.Settings.Default[setting]) { Server = server };
                ObneTix.Properties.Settings.Default[setting] = builder.ConnectionString;
            }
        }
    }
}
