using System;
using System.Collections.Generic;
using CliBase;
using MySql.Data.MySqlClient;

namespace CGTabelas
{
    /// <summary>The query loop the lookup classes share: values are the parameters @p0, @p1, ...</summary>
    internal static class Db
    {
        public static List<T> Query<T>(CliBaseNET owner, string sql, Func<MySqlDataReader, T> read, params object[] values)
        {
            var list = new List<T>();
            using (var conn = new MySqlConnection(owner.dbm.ConString("Norsarex")))
            {
                conn.Open();
                using (var cmd = new MySqlCommand(sql, conn))
                {
                    for (int i = 0; i < values.Length; i++)
                        cmd.Parameters.AddWithValue("@p" + i, values[i]);
                    using (var rs = cmd.ExecuteReader())
                        while (rs.Read())
                            list.Add(read(rs));
                }
            }
            return list;
        }

        /// <summary>Runs a write; gives the rows it touched and the id an insert made.</summary>
        public static int Execute(CliBaseNET owner, string sql, out int newId, params object[] values)
        {
            using (var conn = new MySqlConnection(owner.dbm.ConString("Norsarex")))
            {
                conn.Open();
                using (var cmd = new MySqlCommand(sql, conn))
                {
                    for (int i = 0; i < values.Length; i++)
                        cmd.Parameters.AddWithValue("@p" + i, values[i]);
                    int n = cmd.ExecuteNonQuery();
                    newId = (int)cmd.LastInsertedId;
                    return n;
                }
            }
        }

        /// <summary>Text of the entry with ID 9999 that opens the table's editor.</summary>
        public static string NovoText()
        {
            return new CaresoftDevelopment2010.CaresoftDevelopment().Translate("<Novo...>@@<New...>");
        }

        public static string Str(MySqlDataReader rs, int i)
        {
            return rs.IsDBNull(i) ? "" : rs.GetString(i);
        }
    }
}
