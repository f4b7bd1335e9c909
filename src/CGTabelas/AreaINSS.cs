/*
 * Reads table areainss. Lista gives every area ordered by its areaINSS text, and Retrieve gives
 * the one whose areaID equals id. Read builds each row as a new instance sharing this object's
 * cUser. A failing query is reported through OnNotify and yields an empty list or null.
 */
using System;
using System.Collections.Generic;
using CliBase;
using MySql.Data.MySqlClient;

namespace CGTabelas
{
    /// <summary>A social security (INSS) area (table areainss).</summary>
    public class AreaINSS : CliBaseNET
    {
        public int AreaID { get; set; }
        public string Localidade { get; set; }

        public AreaINSS(System_Users hUser) : base(hUser) { }

        AreaINSS Read(MySqlDataReader rs)
        {
            // Column order follows the SELECTs below: 0 is areaID and 1 is areaINSS, whose NULL
            // becomes "" through Db.Str.
            return new AreaINSS(cUser) { AreaID = rs.GetInt32(0), Localidade = Db.Str(rs, 1) };
        }

        public List<AreaINSS> Lista()
        {
            try
            {
                var list = Db.Query(this, "SELECT areaID, areaINSS FROM areainss ORDER BY areaINSS", Read);
                return list;
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return new List<AreaINSS>();
            }
        }

        public AreaINSS Retrieve(int id)
        {
            try
            {
                var list = Db.Query(this, "SELECT areaID, areaINSS FROM areainss WHERE areaID = @p0", Read, id);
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
            return obj is AreaINSS o && o.AreaID == AreaID;
        }

        public override int GetHashCode()
        {
            // Matches Equals, which compares only AreaID, so equal objects hash alike in sets and
            // dictionaries.
            return AreaID;
        }

        public override string ToString()
        {
            return Localidade;
        }
    }
}
