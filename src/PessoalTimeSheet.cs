/*
 * Sums an employee's recorded hours over a date range.
 */
using System;
using CliBase;

namespace ObneTix
{
    /// <summary>Hours worked by date (table pessoal_timesheet).</summary>
    public class PessoalTimeSheet : PayrollData
    {
        public PessoalTimeSheet(System_Users hUser) : base(hUser) { }

        public double TotalHours(int persID, DateTime s, DateTime e)
        {
            // BETWEEN includes both bounds, and both bounds are passed without their time of day.
            return Total("SELECT SUM(Horas) FROM pessoal_timesheet WHERE Pers_ID=@id AND Data BETWEEN @s AND @e",
                "@id", persID, "@s", s.Date, "@e", e.Date);
        }
    }
}
