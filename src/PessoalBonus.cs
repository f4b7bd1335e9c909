using System;
using System.Collections.Generic;
using CliBase;
using MySql.Data.MySqlClient;

namespace ObneTix
{
    /// <summary>
    /// An employee's bonus (table pessoal_bonus) of a bonus type (TipoBonus). Flags: subject to
    /// INSS, subject to IRPS, taxed (enters both tax bases whatever the other two flags say) and
    /// related to absence (paid in proportion to the days worked when the month has absences).
    /// A salary batch stores the month's bonuses in talaobonus under the batch's end date; the
    /// totals by date read those stored rows.
    /// </summary>
    public class PessoalBonus : PayrollData
    {
        public int BonusID { get; set; }
        public int PersID { get; set; }
        public int TipoID { get; set; }
        /// <summary>The bonus type's name, for the bonus window's grid.</summary>
        public string Tipo { get; set; }
        public DateTime Data { get; set; }
        public double Valor { get; set; }
        public bool SujINSS { get; set; }
        public bool SujIRPS { get; set; }
        public bool ComTaxa { get; set; }
        public bool RelFalta { get; set; }

        public PessoalBonus(System_Users hUser) : base(hUser) { }

        /// <summary>
        /// Stores the bonuses of date's month for the batch under date, replacing what was stored
        /// before for that employee and date. faltas and dias are not used: the totals below
        /// apply the absence.
        /// </summary>
        public bool StoreBonus(string batchNo, int persID, DateTime date, int faltas, int dias)
        {
            Execute("DELETE FROM talaobonus WHERE Pers_ID=@id AND Data=@date", "@id", persID, "@date", date.Date);
            return Execute("INSERT INTO talaobonus (batchNo, Pers_ID, Data, BonusID, TipoID, Valor, SujINSS, SujIRPS, ComTaxa, RelFalta) "
                + "SELECT @batch, Pers_ID, @date, BonusID, TipoID, Valor, SujINSS, SujIRPS, ComTaxa, RelFalta "
                + "FROM pessoal_bonus WHERE Pers_ID=@id AND MONTH(Data)=@m AND YEAR(Data)=@y",
                "@batch", batchNo ?? "", "@id", persID, "@date", date.Date, "@m", date.Month, "@y", date.Year);
        }

        double Stored(string where, int persID, DateTime date)
        {
            return Total("SELECT SUM(Valor) FROM talaobonus WHERE Pers_ID=@id AND Data=@date" + where, "@id", persID, "@date", date.Date);
        }

        public double TotalBonus(int persID, DateTime date) { return Stored("", persID, date); }

        public double TotalBonusSujINSS(int persID, DateTime date) { return Stored(" AND SujINSS=1 AND ComTaxa=0", persID, date); }

        public double TotalBonusSujIRPS(int persID, DateTime date) { return Stored(" AND SujIRPS=1 AND ComTaxa=0", persID, date); }

        public double TotalBonusSemTaxa(int persID, DateTime date) { return Stored(" AND ComTaxa=0", persID, date); }

        public double TotalBonusComTaxa(int persID, DateTime date) { return Stored(" AND ComTaxa=1", persID, date); }

        /// <summary>The absence-related bonuses paid in full: the figure for a month without absence.</summary>
        public double TotalBonusFaltaInvalida(int persID, DateTime date) { return Stored(" AND RelFalta=1", persID, date); }

        public double TotalBonusNaoRelFaltas(int persID, DateTime date) { return Stored(" AND RelFalta=0", persID, date); }

        /// <summary>The absence-related bonuses for dias worked out of dias + faltas.</summary>
        public double TotalBonusFaltaDias(int persID, DateTime date, int dias, int faltas)
        {
            if (dias <= 0) return 0;
            return Stored(" AND RelFalta=1", persID, date) * dias / (dias + faltas);
        }

        /// <summary>The bonuses recorded between s and e.</summary>
        public double TotalBonus(int persID, DateTime s, DateTime e)
        {
            return Total("SELECT SUM(Valor) FROM pessoal_bonus WHERE Pers_ID=@id AND Data BETWEEN @s AND @e",
                "@id", persID, "@s", s.Date, "@e", e.Date);
        }

        public bool Insert(int persID, int tipoID, DateTime data, double valor, bool sujINSS, bool sujIRPS, bool comTaxa, bool relFalta)
        {
            return Execute("INSERT INTO pessoal_bonus (Pers_ID, TipoID, Data, Valor, SujINSS, SujIRPS, ComTaxa, RelFalta, Operador) "
                + "VALUES (@id, @tipo, @data, @valor, @inss, @irps, @taxa, @falta, @op)",
                "@id", persID, "@tipo", tipoID, "@data", data.Date, "@valor", valor, "@inss", sujINSS, "@irps", sujIRPS,
                "@taxa", comTaxa, "@falta", relFalta, "@op", UserName());
        }

        public List<PessoalBonus> Lista(int persID)
        {
            return Query("SELECT b.BonusID, b.Pers_ID, b.TipoID, b.Data, b.Valor, b.SujINSS, b.SujIRPS, b.ComTaxa, b.RelFalta, t.Tipo "
                + "FROM pessoal_bonus b LEFT JOIN tipo_bonus t ON t.TipoID = b.TipoID WHERE b.Pers_ID=@id ORDER BY b.Data",
                rs => new PessoalBonus(cUser)
                {
                    BonusID = rs.GetInt32(0),
                    PersID = rs.GetInt32(1),
                    TipoID = rs.GetInt32(2),
                    Data = rs.GetDateTime(3),
                    Valor = rs.GetDouble(4),
                    SujINSS = rs.GetBoolean(5),
                    SujIRPS = rs.GetBoolean(6),
                    ComTaxa = rs.GetBoolean(7),
                    RelFalta = rs.GetBoolean(8),
                    Tipo = rs.IsDBNull(9) ? "" : rs.GetString(9)
                }, "@id", persID);
        }
    }
}
