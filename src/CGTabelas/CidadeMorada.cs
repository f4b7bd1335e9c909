/*
 * Loads table cidade ordered by Cidade into new instances sharing this object's cUser, reading a
 * NULL name as "". A failed query goes to OnNotify and returns an empty list. With no Equals
 * override, two instances for the same city compare by reference.
 */
using System;
using System.Collections.Generic;
using CliBase;
using MySql.Data.MySqlClient;

namespace CGTabelas
{
    /// <summary>A city of residence (table cidade).</summary>
    public class CidadeMorada : CliBaseNET
    {
        public int CidadeID { get; set; }
        public string sCidade { get; set; }

        public CidadeMorada(System_Users hUser) : base(hUser) { }

        CidadeMorada Read(MySqlDataReader rs)
        {
            return new CidadeMorada(cUser) { CidadeID = rs.GetInt32(0), sCidade = Db.Str(rs, 1) };
        }

        public List<CidadeMorada> Lista()
        {
            try
            {
                var list = Db.Query(this, "SELECT CidadeID, Cidade FROM cidade ORDER BY Cidade", Read);
                return list;
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return new List<CidadeMorada>();
            }
        }
    }
}
