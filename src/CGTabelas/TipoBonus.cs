/*
 * Loads table tipo_bonus ordered by Tipo into new instances sharing this object's cUser, with NULL
 * names read as "". A failure goes to OnNotify and gives an empty list. Without an Equals
 * override, instances compare by reference, and ToString gives Tipo.
 */
using System;
using System.Collections.Generic;
using CliBase;
using MySql.Data.MySqlClient;

namespace CGTabelas
{
    /// <summary>A bonus type (table tipo_bonus).</summary>
    public class TipoBonus : CliBaseNET
    {
        public int TipoID { get; set; }
        public string Tipo { get; set; }

        public TipoBonus(System_Users hUser) : base(hUser) { }

        TipoBonus Read(MySqlDataReader rs)
        {
            return new TipoBonus(cUser) { TipoID = rs.GetInt32(0), Tipo = Db.Str(rs, 1) };
        }

        public List<TipoBonus> Lista()
        {
            try
            {
                var list = Db.Query(this, "SELECT TipoID, Tipo FROM tipo_bonus ORDER BY Tipo", Read);
                return list;
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return new List<TipoBonus>();
            }
        }

        public override string ToString()
        {
            return Tipo;
        }
    }
}
