/*
 * Reads table categorias. Lista returns every category ordered by name, and Retrieve returns the
 * one with a given CategoriaId; both go through Db.Query, with Read mapping column 0 to the id and
 * column 1 to sCategoria. Errors are sent to OnNotify and end in an empty list or null. Equality
 * and hashing use the id alone.
 */
using System;
using System.Collections.Generic;
using CliBase;
using MySql.Data.MySqlClient;

namespace CGTabelas
{
    /// <summary>A staff category (table categorias).</summary>
    public class Categoria : CliBaseNET
    {
        public int CategoriaID { get; set; }
        public string sCategoria { get; set; }

        public Categoria(System_Users hUser) : base(hUser) { }

        Categoria Read(MySqlDataReader rs)
        {
            return new Categoria(cUser) { CategoriaID = rs.GetInt32(0), sCategoria = Db.Str(rs, 1) };
        }

        public List<Categoria> Lista()
        {
            try
            {
                var list = Db.Query(this, "SELECT CategoriaId, Categoria FROM categorias ORDER BY Categoria", Read);
                return list;
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return new List<Categoria>();
            }
        }

        public Categoria Retrieve(int id)
        {
            try
            {
                // The id travels as parameter @p0, which Db.Query binds, instead of being written
                // into the SQL text.
                var list = Db.Query(this, "SELECT CategoriaId, Categoria FROM categorias WHERE CategoriaId = @p0", Read, id);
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
            return obj is Categoria o && o.CategoriaID == CategoriaID;
        }

        public override int GetHashCode()
        {
            return CategoriaID;
        }

        public override string ToString()
        {
            // After Read, a NULL category name shows as an empty text rather than null.
            return sCategoria;
        }
    }
}
