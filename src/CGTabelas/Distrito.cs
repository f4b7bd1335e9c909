/*
 * Loads table distrito ordered by the Distrito name, one new instance per row sharing this
 * object's cUser, with a NULL name read as "". A failed query goes to OnNotify and returns an
 * empty list. With no Equals override, two objects for the same district are not equal.
 */
using System;
using System.Collections.Generic;
using CliBase;
using MySql.Data.MySqlClient;

namespace CGTabelas
{
    /// <summary>A district (table distrito).</summary>
    public class Distrito : CliBaseNET
    {
        public int DistritoID { get; set; }
        public string sDistrito { get; set; }

        public Distrito(System_Users hUser) : base(hUser) { }

        Distrito Read(MySqlDataReader rs)
        {
            return new Distrito(cUser) { DistritoID = rs.GetInt32(0), sDistrito = Db.Str(rs, 1) };
        }

        public List<Distrito> Lista()
        {
            try
            {
                var list = Db.Query(this, "SELECT DistritoID, Distrito FROM distrito ORDER BY Distrito", Read);
                return list;
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return new List<Distrito>();
            }
        }
    }
}
