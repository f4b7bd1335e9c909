/*
 * Reads table nivel. Lista returns all levels sorted by name, and Retrieve returns the one whose
 * NivelID equals id; both go through Db.Query, which hands each row to Read. A failed query is
 * reported through OnNotify and gives an empty list or null.
 */
using System;
using System.Collections.Generic;
using CliBase;
using MySql.Data.MySqlClient;

namespace CGTabelas
{
    /// <summary>A level (table nivel).</summary>
    public class Nivel : CliBaseNET
    {
        public int NivelID { get; set; }
        public string sNivel { get; set; }

        public Nivel(System_Users hUser) : base(hUser) { }

        Nivel Read(MySqlDataReader rs)
        {
            // A NULL Nivel column becomes "" through Db.Str, while a NULL NivelID makes GetInt32
            // throw.
            return new Nivel(cUser) { NivelID = rs.GetInt32(0), sNivel = Db.Str(rs, 1) };
        }

        public List<Nivel> Lista()
        {
            try
            {
                var list = Db.Query(this, "SELECT NivelID, Nivel FROM nivel ORDER BY Nivel", Read);
                return list;
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return new List<Nivel>();
            }
        }

        public Nivel Retrieve(int id)
        {
            try
            {
                var list = Db.Query(this, "SELECT NivelID, Nivel FROM nivel WHERE NivelID = @p0", Read, id);
                return list.Count > 0 ? list[0] : null;
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return null;
            }
        }

        public override bool Equals(object obj)
        {
            // Compares NivelID only, and GetHashCode returns the same id, so the two stay
            // consistent.
            return obj is Nivel o && o.NivelID == NivelID;
        }

        public override int GetHashCode()
        {
            return NivelID;
        }

        public override string ToString()
        {
            return sNivel;
        }
    }
}
