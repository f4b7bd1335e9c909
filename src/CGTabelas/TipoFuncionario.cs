using System;
using System.Collections.Generic;
using CliBase;
using MySql.Data.MySqlClient;

namespace CGTabelas
{
    /// <summary>An employee type (table tipo_funcionario); Pessoal.TipoFuncionario names one.</summary>
    public class TipoFuncionario : CliBaseNET
    {
        public int TipoID { get; set; }
        public string Tipo { get; set; }

        public TipoFuncionario() { }

        public TipoFuncionario(System_Users hUser) : base(hUser) { }

        TipoFuncionario Read(MySqlDataReader rs)
        {
            return new TipoFuncionario(cUser) { TipoID = rs.GetInt32(0), Tipo = Db.Str(rs, 1) };
        }

        /// <summary>
        /// The types by name; with novo the list ends with the entry TipoID 9999 "&lt;Novo...&gt;"
        /// that a window takes for "open the table's editor".
        /// </summary>
        public List<TipoFuncionario> Lista(bool novo)
        {
            try
            {
                var list = Db.Query(this, "SELECT TipoID, Tipo FROM tipo_funcionario ORDER BY Tipo", Read);
                if (novo)
                    list.Add(new TipoFuncionario(cUser) { TipoID = 9999, Tipo = Db.NovoText() });
                return list;
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return new List<TipoFuncionario>();
            }
        }

        public TipoFuncionario Retrieve(int id)
        {
            try
            {
                var list = Db.Query(this, "SELECT TipoID, Tipo FROM tipo_funcionario WHERE TipoID = @p0", Read, id);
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
            return obj is TipoFuncionario o && o.TipoID == TipoID;
        }

        public override int GetHashCode()
        {
            return TipoID;
        }

        public override string ToString()
        {
            return Tipo;
        }
    }
}
