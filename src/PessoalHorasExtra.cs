using System;
using System.Collections.Generic;
using CliBase;
using MySql.Data.MySqlClient;

namespace ObneTix
{
    /// <summary>Overtime paid at 50% (HE50p) or at 100% (HE100p) over the hourly rate.</summary>
    public enum TipoHorasExtra
    {
        HE50p = 0,
        HE100p = 1
    }

    /// <summary>An employee's overtime on a date: hours and amount (table pessoal_horas_extra).</summary>
    public class PessoalHorasExtra : PayrollData
    {
        public int HoraID { get; set; }
        public int PersID { get; set; }
        public DateTime Data { get; set; }
        public TipoHorasExtra Tipo { get; set; }
        public double Horas { get; set; }
        public double Valor { get; set; }

        public PessoalHorasExtra(System_Users hUser) : base(hUser) { }

        double MonthAmount(int persID, int month, int year, TipoHorasExtra tipo, ref string mesSal)
        {
            mesSal = month.ToString("00") + "/" + year;
            return Total("SELECT SUM(Valor) FROM pessoal_horas_extra WHERE Pers_ID=@id AND Tipo=@tipo AND MONTH(Data)=@m AND YEAR(Data)=@y",
                "@id", persID, "@tipo", (int)tipo, "@m", month, "@y", year);
        }

        /// <summary>The month's 50% overtime amount; mesSal gets the month as "MM/yyyy".</summary>
        public double TotalHoras_A(int persID, int month, int year, ref string mesSal)
        {
            return MonthAmount(persID, month, year, TipoHorasExtra.HE50p, ref mesSal);
        }

        /// <summary>The month's 100% overtime amount; mesSal gets the month as "MM/yyyy".</summary>
        public double TotalHoras_B(int persID, int month, int year, ref string mesSal)
        {
            return MonthAmount(persID, month, year, TipoHorasExtra.HE100p, ref mesSal);
        }

        /// <summary>The amount of one kind of overtime between s and e; horas gets its hours.</summary>
        public double TotalHorasExtra(int persID, DateTime s, DateTime e, TipoHorasExtra tipo, ref double horas)
        {
            const string range = " FROM pessoal_horas_extra WHERE Pers_ID=@id AND Tipo=@tipo AND Data BETWEEN @s AND @e";
            horas = Total("SELECT SUM(Horas)" + range, "@id", persID, "@tipo", (int)tipo, "@s", s.Date, "@e", e.Date);
            return Total("SELECT SUM(Valor)" + range, "@id", persID, "@tipo", (int)tipo, "@s", s.Date, "@e", e.Date);
        }

        public bool Insert(int persID, DateTime data, TipoHorasExtra tipo, double horas, double valor)
        {
            return Execute("INSERT INTO pessoal_horas_extra (Pers_ID, Data, Tipo, Horas, Valor, Operador) VALUES (@id, @data, @tipo, @horas, @valor, @op)",
                "@id", persID, "@data", data.Date, "@tipo", (int)tipo, "@horas", horas, "@valor", valor, "@op", UserName());
        }

        public List<PessoalHorasExtra> Lista(int persID)
        {
            return Query("SELECT HoraID, Pers_ID, Data, Tipo, Horas, Valor FROM pessoal_horas_extra WHERE Pers_ID=@id ORDER BY Data",
                rs => new PessoalHorasExtra(cUser)
                {
                    HoraID = rs.GetInt32(0),
                    PersID = rs.GetInt32(1),
                    Data = rs.GetDateTime(2),
                    Tipo = (TipoHorasExtra)rs.GetInt32(3),
                    Horas = rs.GetDouble(4),
                    Valor = rs.GetDouble(5)
                }, "@id", persID);
        }
    }
}
