/*
 * Reads table tipo_contrato. Lista returns every contract type ordered by Contrato, and Retrieve
 * returns the one whose TipoID equals id; both go through Db.Query, with Read building each row.
 * Errors are reported through OnNotify and become an empty list or null. Equality and hashing use
 * TipoID alone.
 */
using System;
using System.Collections.Generic;
using CliBase;
using MySql.Data.MySqlClient;

namespace CGTabelas
{
    /// <summary>A contract type (table tipo_contrato); Pessoal.TipoQuadro names one.</summary>
    public class TipoContrato : CliBaseNET
    {
        public int TipoID { get; set; }
        public string Contrato { get; set; }

        /// <summary>
        /// Skips the System_Users constructor, so cUser is whatever the base's parameterless
        /// constructor leaves. Read passes that same cUser to every row it builds.
        /// </summary>
        public TipoContrato() { }

        public TipoContrato(System_Users hUser) : base(hUser) { }

        TipoContrato Read(MySqlDataReader rs)
        {
            return new TipoContrato(cUser) { TipoID = rs.GetInt32(0), Contrato = Db.Str(rs, 1) };
        }

        public List<TipoContrato> Lista()
        {
            try
            {
                var list = Db.Query(this, "SELECT TipoID, Contrato FROM tipo_contrato ORDER BY Contrato", Read);
                return list;
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return new List<TipoContrato>();
            }
        }

        public TipoContrato Retrieve(int id)
        {
            try
            {
                var list = Db.Query(this, "SELECT TipoID, Contrato FROM tipo_contrato WHERE TipoID = @p0", Read, id);
                // Null both when no row matches and, through the catch, when the query fails.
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
            return obj is TipoContrato o && o.TipoID == TipoID;
        }

        public override int GetHashCode()
        {
            return TipoID;
        }

        public override string ToString()
        {
            return Contrato;
        }
    }
}
