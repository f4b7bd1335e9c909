/*
 * Loads table provincia ordered by Provincia into new instances sharing this object's cUser,
 * reading a NULL name as "". A failure is reported through OnNotify and gives an empty list. There
 * is no Retrieve and no Equals override, so instances compare by reference.
 */
using System;
using System.Collections.Generic;
using CliBase;
using MySql.Data.MySqlClient;

namespace CGTabelas
{
    /// <summary>A province (table provincia).</summary>
    public class Provincia : CliBaseNET
    {
        public int ProvinciaID { get; set; }
        public string sProvincia { get; set; }

        public Provincia(System_Users hUser) : base(hUser) { }

        Provincia Read(MySqlDataReader rs)
        {
            return new Provincia(cUser) { ProvinciaID = rs.GetInt32(0), sProvincia = Db.Str(rs, 1) };
        }

        public List<Provincia> Lista()
        {
            try
            {
                var list = Db.Query(this, "SELECT ProvinciaID, Provincia FROM provincia ORDER BY Provincia", Read);
                return list;
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return new List<Provincia>();
            }
        }
    }
}
