using System;
using System.Collections.Generic;
using CliBase;
using MySql.Data.MySqlClient;

namespace ObneTix
{
    /// <summary>
    /// An employee's discount (table pessoal_desconto). Flags: not subject to IRPS / INSS (taken
    /// off that tax base) and FPT (reported in the payslip's FPT column). Deduct is the payslip
    /// line: 0 the Descontos total, 1 to 4 the lines Deduct1 to Deduct4. A salary batch stores the
    /// month's discounts in talaodesconto; TotalDesconto, F_Deduct and TotalFPT read those rows.
    /// </summary>
    public class PessoalDesconto : PayrollData
    {
        public int DescontoID { get; set; }
        public int PersID { get; set; }
        public DateTime Data { get; set; }
        public string Descricao { get; set; }
        public double Valor { get; set; }
        public bool NaoSujIRPS { get; set; }
        public bool NaoSujINSS { get; set; }
        public bool FPT { get; set; }
        public int Deduct { get; set; }

        public PessoalDesconto(System_Users hUser) : base(hUser) { }

        /// <summary>Stores the discounts of date's month for the batch, replacing that month's earlier copy.</summary>
        public bool StoreDesconto(string batchNo, int persID, DateTime date)
        {
            Execute("DELETE FROM talaodesconto WHERE Pers_ID=@id AND Mes=@m AND Ano=@y", "@id", persID, "@m", date.Month, "@y", date.Year);
            return Execute("INSERT INTO talaodesconto (batchNo, Pers_ID, Mes, Ano, DescontoID, Descricao, Valor, NaoSujIRPS, NaoSujINSS, FPT, Deduct) "
                + "SELECT @batch, Pers_ID, @m, @y, DescontoID, Descricao, Valor, NaoSujIRPS, NaoSujINSS, FPT, Deduct "
                + "FROM pessoal_desconto WHERE Pers_ID=@id AND MONTH(Data)=@m AND YEAR(Data)=@y",
                "@batch", batchNo ?? "", "@id", persID, "@m", date.Month, "@y", date.Year);
        }

        double Stored(string what, string where, int persID, DateTime date, int deduct = 0)
        {
            return Total("SELECT " + what + " FROM talaodesconto WHERE Pers_ID=@id AND Mes=@m AND Ano=@y" + where,
                "@id", persID, "@m", date.Month, "@y", date.Year, "@deduct", deduct);
        }

        /// <summary>
        /// The stored discounts of the Descontos line; index[0..3] get 1 to 4 for each Deduct line
        /// that has discounts, else 0.
        /// </summary>
        public double TotalDesconto(int persID, DateTime date, ref int[] index)
        {
            for (int slot = 1; slot <= 4; slot++)
                index[slot - 1] = Stored("COUNT(*)", " AND Deduct=@deduct", persID, date, slot) > 0 ? slot : 0;
            return Stored("SUM(Valor)", " AND Deduct=0", persID, date);
        }

        /// <summary>The stored discounts of payslip line Deduct1 to Deduct4; 0 for index 0.</summary>
        public double F_Deduct(int persID, DateTime date, int index)
        {
            if (index < 1 || index > 4) return 0;
            return Stored("SUM(Valor)", " AND Deduct=@deduct", persID, date, index);
        }

        /// <summary>The stored FPT discounts in local currency.</summary>
        public double TotalFPT(int persID, DateTime date, double cambio)
        {
            return Stored("SUM(Valor)", " AND FPT=1", persID, date) * cambio;
        }

        /// <summary>The discounts recorded between s and e.</summary>
        public double TotalDesconto(int persID, DateTime s, DateTime e)
        {
            return Total("SELECT SUM(Valor) FROM pessoal_desconto WHERE Pers_ID=@id AND Data BETWEEN @s AND @e",
                "@id", persID, "@s", s.Date, "@e", e.Date);
        }

        // Read from the recorded discounts: Calculate_Salary asks for these before it stores the batch.
        double Month(string flag, int persID, DateTime date)
        {
            return Total("SELECT SUM(Valor) FROM pessoal_desconto WHERE Pers_ID=@id AND MONTH(Data)=@m AND YEAR(Data)=@y AND " + flag + "=1",
                "@id", persID, "@m", date.Month, "@y", date.Year);
        }

        public double TotalDescontosNotSujIRPS(int persID, DateTime date) { return Month("NaoSujIRPS", persID, date); }

        public double TotalDescontosNotSujINSS(int persID, DateTime date) { return Month("NaoSujINSS", persID, date); }

        public bool Insert(int persID, DateTime data, string descricao, double valor, bool naoSujIRPS, bool naoSujINSS, bool fpt, int deduct)
        {
            return Execute("INSERT INTO pessoal_desconto (Pers_ID, Data, Descricao, Valor, NaoSujIRPS, NaoSujINSS, FPT, Deduct, Operador) "
                + "VALUES (@id, @data, @desc, @valor, @irps, @inss, @fpt, @deduct, @op)",
                "@id", persID, "@data", data.Date, "@desc", descricao ?? "", "@valor", valor, "@irps", naoSujIRPS,
                "@inss", naoSujINSS, "@fpt", fpt, "@deduct", deduct, "@op", UserName());
        }

        public List<PessoalDesconto> Lista(int persID)
        {
            return Query("SELECT DescontoID, Pers_ID, Data, Descricao, Valor, NaoSujIRPS, NaoSujINSS, FPT, Deduct FROM pessoal_desconto WHERE Pers_ID=@id ORDER BY Data",
                rs => new PessoalDesconto(cUser)
                {
                    DescontoID = rs.GetInt32(0),
                    PersID = rs.GetInt32(1),
                    Data = rs.GetDateTime(2),
                    Descricao = rs.GetString(3),
                    Valor = rs.GetDouble(4),
                    NaoSujIRPS = rs.GetBoolean(5),
                    NaoSujINSS = rs.GetBoolean(6),
                    FPT = rs.GetBoolean(7),
                    Deduct = rs.GetInt32(8)
                }, "@id", persID);
        }
    }
}
