/*
 * Reads table funcao, whose columns are funID and funcao. Lista gives every job function by name
 * followed by one extra entry, and Retrieve gives one function by id. Read turns each row into a
 * new instance with this object's cUser. Errors are reported through OnNotify and become an empty
 * list or null.
 */
using System;
using System.Collections.Generic;
using CliBase;
using MySql.Data.MySqlClient;

namespace CGTabelas
{
    /// <summary>A job function (table funcao).</summary>
    public class Funcao : CliBaseNET
    {
        public int funcaoID { get; set; }
        public string sfuncao { get; set; }

        public Funcao(System_Users hUser) : base(hUser) { }

        Funcao Read(MySqlDataReader rs)
        {
            return new Funcao(cUser) { funcaoID = rs.GetInt32(0), sfuncao = Db.Str(rs, 1) };
        }

        /// <summary>By name, ending with the entry funcaoID 9999 "&lt;Novo...&gt;".</summary>
        public List<Funcao> Lista()
        {
            try
            {
                var list = Db.Query(this, "SELECT funID, funcao FROM funcao ORDER BY funcao", Read);
                // frmContrato opens the table editor when this entry is picked.
                list.Add(new Funcao(cUser) { funcaoID = 9999, sfuncao = Db.NovoText() });
                return list;
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return new List<Funcao>();
            }
        }

        public Funcao Retrieve(int id)
        {
            try
            {
                var list = Db.Query(this, "SELECT funID, funcao FROM funcao WHERE funID = @p0", Read, id);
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
            return obj is Funcao o && o.funcaoID == funcaoID;
        }

        public override int GetHashCode()
        {
            return funcaoID;
        }

        public override string ToString()
        {
            return sfuncao;
        }
    }
}
