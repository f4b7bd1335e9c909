using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace ObneTix
{
    /// <summary>
    /// Base of the payroll data classes: a sum or a write over the Norsarex database, with the
    /// values given as name/value pairs. A failure is reported through OnNotify.
    /// </summary>
    public abstract class PayrollData : CliBase.CliBaseNET
    {
        protected PayrollData(CliBase.System_Users hUser) : base(hUser) { }

        /// <summary>The single number the query returns; 0 when it returns NULL or fails.</summary>
        protected double Total(string sql, params object[] args)
        {
            using (var conn = new MySqlConnection(dbm.ConString("Norsarex")))
            {
                try
                {
                    conn.Open();
                    using (MySqlCommand cmd = Command(sql, conn, args))
                    {
                        object v = cmd.ExecuteScalar();
                        return (v == null || v == DBNull.Value) ? 0 : Convert.ToDouble(v);
                    }
                }
                catch (Exception ex)
                {
                    OnNotify(EventArgs.Empty, ex.Message);
                    return 0;
                }
            }
        }

        /// <summary>One object a row, made by read; the rows read before a failure.</summary>
        protected List<T> Query<T>(string sql, Func<MySqlDataReader, T> read, params object[] args)
        {
            var list = new List<T>();
            using (var conn = new MySqlConnection(dbm.ConString("Norsarex")))
            {
                try
                {
                    conn.Open();
                    using (MySqlCommand cmd = Command(sql, conn, args))
                    using (MySqlDataReader rs = cmd.ExecuteReader())
                        while (rs.Read())
                            list.Add(read(rs));
                }
                catch (Exception ex)
                {
                    OnNotify(EventArgs.Empty, ex.Message);
                }
            }
            return list;
        }

        /// <summary>Runs a write; true when it affected at least one row.</summary>
        protected bool Execute(string sql, params object[] args)
        {
            using (var conn = new MySqlConnection(dbm.ConString("Norsarex")))
            {
                try
                {
                    conn.Open();
                    using (MySqlCommand cmd = Command(sql, conn, args))
                        return cmd.ExecuteNonQuery() != 0;
                }
                catch (Exception ex)
                {
                    OnNotify(EventArgs.Empty, ex.Message);
                    return false;
                }
            }
        }

        protected static MySqlCommand Command(string sql, MySqlConnection conn, params object[] args)
        {
            var cmd = new MySqlCommand(sql, conn);
            for (int i = 0; i + 1 < args.Length; i += 2)
                cmd.Parameters.AddWithValue((string)args[i], args[i + 1] ?? DBNull.Value);
            return cmd;
        }

        protected string UserName()
        {
            return cUser == null ? "" : cUser.operadorID;
        }
    }
}
