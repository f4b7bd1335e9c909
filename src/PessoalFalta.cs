using System;
using System.Collections.Generic;
using CliBase;
using MySql.Data.MySqlClient;

namespace ObneTix
{
    /// <summary>An employee's absence on a date: whole days and hours (table pessoal_faltas).</summary>
    public class PessoalFalta : PayrollData
    {
        public int FaltaID { get; set; }
        public int PersID { get; set; }
        public DateTime Data { get; set; }
        public int Dias { get; set; }
        public int Horas { get; set; }
        public string Motivo { get; set; }

        public PessoalFalta(System_Users hUser) : base(hUser) { }

        /// <summary>
        /// Absent days between s and e (into days), and the absence in days with the absent hours
        /// counted at hoursPerDay working hours a day (hours are left out when hoursPerDay is 0).
        /// </summary>
        public double TotalFaltas(int persID, DateTime s, DateTime e, ref double days, double hoursPerDay)
        {
            const string range = " FROM pessoal_faltas WHERE Pers_ID=@id AND Data BETWEEN @s AND @e";
            days = Total("SELECT SUM(Dias)" + range, "@id", persID, "@s", s.Date, "@e", e.Date);
            double hours = Total("SELECT SUM(Horas)" + range, "@id", persID, "@s", s.Date, "@e", e.Date);
            return hoursPerDay > 0 ? days + hours / hoursPerDay : days;
        }

        /// <summary>Absent days in the month.</summary>
        public double GetFaltas(int persID, int month, int year)
        {
            return Total("SELECT SUM(Dias) FROM pessoal_faltas WHERE Pers_ID=@id AND MONTH(Data)=@m AND YEAR(Data)=@y",
                "@id", persID, "@m", month, "@y", year);
        }

        public bool Insert(int persID, DateTime data, int dias, int horas, string motivo)
        {
            return Execute("INSERT INTO pessoal_faltas (Pers_ID, Data, Dias, Horas, Motivo, Operador) VALUES (@id, @data, @dias, @horas, @motivo, @op)",
                "@id", persID, "@data", data.Date, "@dias", dias, "@horas", horas, "@motivo", motivo ?? "", "@op", UserName());
        }

        public List<PessoalFalta> Lista(int persID)
        {
            return Query("SELECT FaltaID, Pers_ID, Data, Dias, Horas, Motivo FROM pessoal_faltas WHERE Pers_ID=@id ORDER BY Data",
                rs => new PessoalFalta(cUser)
                {
                    FaltaID = rs.GetInt32(0),
                    PersID = rs.GetInt32(1),
                    Data = rs.GetDateTime(2),
                    Dias = rs.GetInt32(3),
                    Horas = rs.GetInt32(4),
                    Motivo = rs.GetString(5)
                }, "@id", persID);
        }
    }
}
