using System;
using System.Data;
using CliBase;
using MySql.Data.MySqlClient;

namespace CGTabelas
{
    /// <summary>The generic table access of frmTabela: the SQL comes from the window.</summary>
    public class Tabela : CliBaseNET
    {
        public Tabela(System_Users hUser) : base(hUser) { }

        /// <summary>
        /// Every row of the table (filter: a WHERE condition or ""), as a DataTable named after the
        /// table; null when the query fails (frmTabela then binds nothing).
        /// </summary>
        public DataSet GetDataSet(string table, string filter)
        {
            try
            {
                var ds = new DataSet();
                string sql = "SELECT * FROM " + table + (string.IsNullOrEmpty(filter) ? "" : " WHERE " + filter);
                using (var conn = new MySqlConnection(dbm.ConString("Norsarex")))
                using (var da = new MySqlDataAdapter(sql, conn))
                    da.Fill(ds, table);
                return ds;
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return null;
            }
        }

        /// <summary>Runs a write; true when it touched at least one row.</summary>
        public bool ExecuteSQL(string sql)
        {
            try
            {
                using (var conn = new MySqlConnection(dbm.ConString("Norsarex")))
                {
                    conn.Open();
                    using (var cmd = new MySqlCommand(sql, conn))
                        return cmd.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return false;
            }
        }
    }
}
