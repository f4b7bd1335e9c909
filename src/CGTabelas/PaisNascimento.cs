/*
 * Loads table paises ordered by Pais into new instances sharing this object's cUser, reading a
 * NULL name as "". A failure is reported through OnNotify and gives an empty list. There is no
 * Retrieve and no Equals override, so instances compare by reference.
 */
using System;
using System.Collections.Generic;
using CliBase;
using MySql.Data.MySqlClient;

namespace CGTabelas
{
    /// <summary>A country (table paises).</summary>
    public class PaisNascimento : CliBaseNET
    {
        public int PaisID { get; set; }
        public string sPais { get; set; }

        public PaisNascimento(System_Users hUser) : base(hUser) { }

        PaisNascimento Read(MySqlDataReader rs)
        {
            return new PaisNascimento(cUser) { PaisID = rs.GetInt32(0), sPais = Db.Str(rs, 1) };
        }

        public List<PaisNascimento> Lista()
        {
            try
            {
                var list = Db.Query(this, "SELECT PaisID, Pais FROM paises ORDER BY Pais", Read);
                return list;
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return new List<PaisNascimento>();
            }
        }
    }
}
