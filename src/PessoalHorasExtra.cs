using System;
using CliBase;

namespace ObneTix
{
    /// <summary>Overtime paid at 50% (HE50p) or at 100% (HE100p) over the hourly rate.</summary>
    public enum TipoHorasExtra
    {
        HE50p = 0,
        HE100p = 1
    }

    /// <summary>The totals of an employee's overtime (table pessoal_horas_extra: hours and amount by date).</summary>
    public class PessoalHorasExtra : PayrollData
    {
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
    }
}
