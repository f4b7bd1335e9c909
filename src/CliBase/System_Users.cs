/*
 * Reads and writes the users table. Lookups by id or by login name and the full list all go
 * through one Select; the insert and the password change go through one Execute. Each call opens
 * its own connection. Reads let database errors propagate to the caller, while Execute reports
 * them through OnNotify and returns false.
 */
using System;
using MySql.Data.MySqlClient;

namespace CliBase
{
    /// <summary>A user of the program (table users).</summary>
    public class System_Users : CliBaseNET
    {
        public int UserID { get; set; }
        /// <summary>The user's login name.</summary>
        public string operadorID { get; set; }
        public string Senha { get; set; }
        public bool IsAdministrator { get; set; }

        public System_Users() { }

        public System_Users(System_Users hUser) : base(hUser) { }

        public System_Users Retrieve(int id)
        {
            // Find puts the id in the @key parameter; with no matching row the result is null.
            return Find("UserID=@key", id);
        }

        public System_Users Retrieve(string name)
        {
            return Find("operadorID=@key", name);
        }

        System_Users Find(string where, object key)
        {
            // Only the first row is used, so a duplicated login name still yields one user.
            var list = Select("WHERE " + where, key);
            return list.Count > 0 ? list[0] : null;
        }

        public System.Collections.Generic.List<System_Users> Lista()
        {
            // The list passes a null key; its tail has no @key, so the parameter is bound but
            // never read.
            return Select("ORDER BY operadorID", null);
        }

        System.Collections.Generic.List<System_Users> Select(string tail, object key)
        {
            var list = new System.Collections.Generic.List<System_Users>();
            using (var conn = new MySqlConnection(dbm.ConString("Norsarex")))
            {
                conn.Open();
                using (var cmd = new MySqlCommand("SELECT UserID, operadorID, Senha, IsAdministrator FROM users " + tail, conn))
                {
                    // Always added, even when the tail names no @key.
                    cmd.Parameters.AddWithValue("@key", key);
                    using (var rs = cmd.ExecuteReader())
                        while (rs.Read())
                            list.Add(new System_Users(cUser)
                            {
                                UserID = rs.GetInt32(0),
                                operadorID = rs.GetString(1),
                                Senha = rs.GetString(2),
                                IsAdministrator = rs.GetBoolean(3)
                            });
                }
            }
            return list;
        }

        /// <summary>Adds a user; returns false when the name is taken or the insert fails.</summary>
        public bool Insert(string name, string senha, bool admin)
        {
            return Execute("INSERT INTO users (operadorID, Senha, IsAdministrator) VALUES (@name, @senha, @admin)", name, senha, admin);
        }

        public bool ChangePassword(string name, string senha)
        {
            // Execute always binds @admin; this UPDATE doesn't read it, so the false passed here
            // changes nothing.
            return Execute("UPDATE users SET Senha=@senha WHERE operadorID=@name", name, senha, false);
        }

        bool Execute(string sql, string name, string senha, bool admin)
        {
            try
            {
                using (var conn = new MySqlConnection(dbm.ConString("Norsarex")))
                {
                    conn.Open();
                    using (var cmd = new MySqlCommand(sql, conn))
                    {
                        cmd.Parameters.AddWithValue("@name", name);
                        cmd.Parameters.AddWithValue("@senha", senha);
                        cmd.Parameters.AddWithValue("@admin", admin);
                        // True only when at least one row was written, so a password change for an
                        // unknown name returns false.
                        return cmd.ExecuteNonQuery() > 0;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed insert or update reaches the caller as a message and a false result,
                // not as an exception.
                OnNotify(EventArgs.Empty, ex.Message);
                return false;
            }
        }

        public override string ToString()
        {
            return operadorID;
        }
    }
}
