/*
 * Reads table equipa. Lista returns every team ordered by name, and Retrieve returns the team with
 * a given EquipaID, or null when none matches; both go through Db.Query and Read. Exceptions are
 * reported through OnNotify and turned into an empty list or null.
 */
using System;
using System.Collections.Generic;
using CliBase;
using MySql.Data.MySqlClient;

namespace CGTabelas
{
    /// <summary>A team (table equipa).</summary>
    public class Equipa : CliBaseNET
    {
        public int EquipaID { get; set; }
        public string sEquipa { get; set; }

        public Equipa(System_Users hUser) : base(hUser) { }

        Equipa Read(MySqlDataReader rs)
        {
            return new Equipa(cUser) { EquipaID = rs.GetInt32(0), sEquipa = Db.Str(rs, 1) };
        }

        public List<Equipa> Lista()
        {
            try
            {
                var list = Db.Query(this, "SELECT EquipaID, Equipa FROM equipa ORDER BY Equipa", Read);
                return list;
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return new List<Equipa>();
            }
        }

        public Equipa Retrieve(int id)
        {
            try
            {
                var list = Db.Query(this, "SELECT EquipaID, Equipa FROM equipa WHERE EquipaID = @p0", Read, id);
                // The catch below also returns null, so callers must treat null as either missing
                // or failed.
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
            // A null or another type gives false; otherwise only the ids are compared.
            return obj is Equipa o && o.EquipaID == EquipaID;
        }

        public override int GetHashCode()
        {
            return EquipaID;
        }

        public override string ToString()
        {
            return sEquipa;
        }
    }
}
