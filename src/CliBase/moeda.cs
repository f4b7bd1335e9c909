/*
 * Loads the currency table and looks up a currency by its code. Retrieve rereads the whole table
 * on each call and searches the list in memory. Equals and GetHashCode treat two currencies with
 * the same code as the same currency.
 */
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace CliBase
{
    /// <summary>A currency (table moeda).</summary>
    public class moeda : CliBaseNET
    {
        public int MoedaID { get; set; }
        public string Codigo { get; set; }
        public string Descricao { get; set; }

        public moeda() { }

        public moeda(System_Users hUser) : base(hUser) { }

        public List<moeda> List()
        {
            var list = new List<moeda>();
            using (var conn = new MySqlConnection(dbm.ConString("Norsarex")))
            {
                conn.Open();
                using (var cmd = new MySqlCommand("SELECT MoedaID, Codigo, Descricao FROM moeda ORDER BY MoedaID", conn))
                using (var rs = cmd.ExecuteReader())
                    while (rs.Read())
                        list.Add(new moeda(cUser) { MoedaID = rs.GetInt32(0), Codigo = rs.GetString(1), Descricao = rs.GetString(2) });
            }
            return list;
        }

        /// <summary>The currency with this code, or null.</summary>
        public moeda Retrieve(string codigo)
        {
            // The comparison is exact and case-sensitive; no match returns null.
            return List().Find(m => m.Codigo == codigo);
        }

        public override bool Equals(object obj)
        {
            // Consistent with GetHashCode, which hashes the code; a null code hashes as "".
            return obj is moeda m && m.Codigo == Codigo;
        }

        public override int GetHashCode()
        {
            return (Codigo ?? "").GetHashCode();
        }

        public override string ToString()
        {
            return Codigo;
        }
    }
}
