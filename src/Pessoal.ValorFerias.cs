/*
 * Sums the amounts of one employee's leave rows whose first day falls in the given month and year
 * and whose currency matches. Only DataInicio is tested, so a leave starting in one month and
 * ending in the next counts wholly in the first. A sum over no rows, or any failure, gives 0;
 * failures are also reported through OnNotify.
 */
using System;
using MySql.Data.MySqlClient;

namespace ObneTix
{
    public partial class Pessoal
    {
        /// <summary>The amount of the employee's leave starting in that month, in that currency.</summary>
        public double ValorFerias(int persID, int month, int year, string moeda)
        {
            using (var conn = new MySqlConnection(dbm.ConString("Norsarex")))
            {
                try
                {
                    conn.Open();
                    using (var cmd = new MySqlCommand("SELECT SUM(Valor) FROM controle_ferias WHERE Pers_ID=@id AND MONTH(DataInicio)=@m AND YEAR(DataInicio)=@y AND Moeda=@moeda", conn))
                    {
                        cmd.Parameters.AddWithValue("@id", persID);
                        cmd.Parameters.AddWithValue("@m", month);
                        cmd.Parameters.AddWithValue("@y", year);
                        // A null currency becomes "", matching rows that ControleFerias.Insert
                        // saved without one.
                        cmd.Parameters.AddWithValue("@moeda", moeda ?? "");
                        object v = cmd.ExecuteScalar();
                        return v == null || v == DBNull.Value ? 0 : Convert.ToDouble(v);
                    }
                }
                catch (Exception ex)
                {
                    OnNotify(EventArgs.Empty, ex.Message);
                    return 0;
                }
            }
        }
    }
}
