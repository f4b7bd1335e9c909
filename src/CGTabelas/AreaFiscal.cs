/*
 * Reads table area for fiscal areas. Lista loads every row ordered by Area, and Retrieve loads the
 * row whose xxcod equals id. Both go through Db.Query, which opens a connection per call and hands
 * each reader row to Read. Failures go to OnNotify and come back as an empty list or null.
 */
using System;
using System.Collections.Generic;
using CliBase;
using MySql.Data.MySqlClient;

namespace CGTabelas
{
    /// <summary>A fiscal area (table area; pessoal.xxcod names it).</summary>
    public class AreaFiscal : CliBaseNET
    {
        public int AreaID { get; set; }
        public string Area { get; set; }

        public AreaFiscal(System_Users hUser) : base(hUser) { }

        AreaFiscal Read(MySqlDataReader rs)
        {
            return new AreaFiscal(cUser) { AreaID = rs.GetInt32(0), Area = Db.Str(rs, 1) };
        }

        public List<AreaFiscal> Lista()
        {
            try
            {
                var list = Db.Query(this, "SELECT xxcod, Area FROM area ORDER BY Area", Read);
                return list;
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return new List<AreaFiscal>();
            }
        }

        public AreaFiscal Retrieve(int id)
        {
            try
            {
                var list = Db.Query(this, "SELECT xxcod, Area FROM area WHERE xxcod = @p0", Read, id);
                // Null when xxcod matches no row. The catch below also gives null, so the caller
                // cannot tell the two cases apart.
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
            // Only the id is compared, so an instance with another Area text but the same AreaID
            // is still equal.
            return obj is AreaFiscal o && o.AreaID == AreaID;
        }

        public override int GetHashCode()
        {
            return AreaID;
        }

        public override string ToString()
        {
            return Area;
        }
    }
}
