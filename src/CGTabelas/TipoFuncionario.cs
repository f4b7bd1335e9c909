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

        public TipoFuncionario(System_Users hUser) : base(hUser) { }

        TipoFuncionario Read(MySqlDataReader rs)
        {
            return new TipoFuncionario(cUser) { TipoID = rs.GetInt32(0), Tipo = Db.Str(rs, 1) };
        }

        /// <summary>The types by name; novo is unused (its one caller, the staff report, passes false).</summary>
        public List<TipoFuncionario> Lista(bool novo)
        {
            try
            {
                var list = Db.Query(this, "SELECT TipoID, Tipo FROM tipo_funcionario ORDER BY Tipo", Read);
                return list;
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return new List<TipoFuncionario>();
            }
        }
    }
}
