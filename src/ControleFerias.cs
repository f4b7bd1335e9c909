/*
 * Reads and writes the leave register through the PayrollData helpers, which take parameters as
 * alternating name/value pairs. Both lists share Select, which joins the employee for a display
 * name and the leave type for its name. Insert records the logged-in user's name with each row.
 */
using System;
using System.Collections.Generic;
using CliBase;
using MySql.Data.MySqlClient;

namespace ObneTix
{
    /// <summary>
    /// The leave register (table controle_ferias): an employee's leave of a leave type, first and
    /// last day, days, and the amount paid for the leave in a currency. The rows of the leave report.
    /// </summary>
    public class ControleFerias : PayrollData
    {
        public int ID { get; set; }
        public int PersID { get; set; }
        public string Nome { get; set; }
        public int TipoID { get; set; }
        /// <summary>The leave type's name (table tipo_ferias).</summary>
        public string Tipo { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }
        public int Dias { get; set; }
        public double Valor { get; set; }
        public string Moeda { get; set; }

        public ControleFerias(System_Users hUser) : base(hUser) { }

        /// <summary>Every employee's leave, for the leave control window.</summary>
        public List<ControleFerias> Lista()
        {
            return Select("ORDER BY f.DataInicio, p.Nome");
        }

        public List<ControleFerias> Lista(int persID)
        {
            // Only this employee's leave, ordered by first day.
            return Select("WHERE f.Pers_ID=@id ORDER BY f.DataInicio", "@id", persID);
        }

        public bool Insert(int persID, int tipoID, DateTime dataInicio, DateTime dataFim, int dias, double valor, string moeda)
        {
            // Dates are cut to the day. A null currency is stored as "", the same value
            // ValorFerias matches for a null currency. Operador is "" when no user was given.
            return Execute("INSERT INTO controle_ferias (Pers_ID, TipoID, DataInicio, DataFim, Dias, Valor, Moeda, Operador) "
                + "VALUES (@id, @tipo, @inicio, @fim, @dias, @valor, @moeda, @op)",
                "@id", persID, "@tipo", tipoID, "@inicio", dataInicio.Date, "@fim", dataFim.Date, "@dias", dias, "@valor", valor,
                "@moeda", moeda ?? "", "@op", UserName());
        }

        List<ControleFerias> Select(string tail, params object[] args)
        {
            // The LEFT JOINs keep leave rows whose employee or type row is missing, showing "" for
            // Nome or Tipo. CONCAT gives NULL when Apelido is NULL, which also shows as "". The
            // reader's column indices must follow the SELECT list. A row that fails to read ends
            // the list, which keeps the rows read before it.
            return Query("SELECT f.ID, f.Pers_ID, TRIM(CONCAT(p.Nome, ' ', p.Apelido)), f.TipoID, f.DataInicio, f.DataFim, f.Dias, f.Valor, f.Moeda, t.Tipo "
                + "FROM controle_ferias f LEFT JOIN pessoal p ON p.Pers_ID = f.Pers_ID LEFT JOIN tipo_ferias t ON t.TipoID = f.TipoID " + tail,
                rs => new ControleFerias(cUser)
                {
                    ID = rs.GetInt32(0),
                    PersID = rs.GetInt32(1),
                    Nome = rs.IsDBNull(2) ? "" : rs.GetString(2),
                    TipoID = rs.GetInt32(3),
                    DataInicio = rs.GetDateTime(4),
                    DataFim = rs.GetDateTime(5),
                    Dias = rs.GetInt32(6),
                    Valor = rs.GetDouble(7),
                    Moeda = rs.GetString(8),
                    Tipo = rs.IsDBNull(9) ? "" : rs.GetString(9)
                }, args);
        }
    }
}
