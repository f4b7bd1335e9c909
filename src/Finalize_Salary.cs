/*
 * Closes a payroll batch by copying its payslip rows from talaovencmzm into two other tables
 * inside one MySQL transaction. Finalize first replaces the batch's rows in talaovencfinal with
 * those of the given month and year. It then replaces the batch's rows in pessoal_salario, using a
 * narrower set of columns. Each delete runs before its insert, so finalizing the same batch again
 * overwrites its rows rather than duplicating them. The constructor sets the current user, falling
 * back to an id read from the registry when none is passed.
 */
using System;
using System.Windows.Forms;
using CliBase;
using CaresoftDevelopment2010;
using MySql.Data;
using MySql.Data.MySqlClient;

namespace ObneTix
{

    class Finalize_Salary : CliBaseNET
    {
        /// <summary>
        /// When hUser is null, cUser is loaded from the user id stored under the registry value
        /// CurUser. If that value is empty or Retrieve returns null, cUser stays null.
        /// </summary>
        public Finalize_Salary(System_Users hUser) :
            base()
        {
            cUser = hUser;
            if (cUser == null)
            {
                string IdUser = RegistryAccess.GetStringRegistryValue("CurUser", "");
                if (!String.IsNullOrEmpty(IdUser))
                {
                    System_Users xUser = new System_Users().Retrieve(IdUser);
                    {
                        if (xUser != null)
                        {
                            cUser = xUser;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when both inserts wrote at least one row and the transaction was
        /// committed. An exception instead rolls back, passes its message to OnNotify and returns
        /// false.
        /// </summary>
        public bool Finalize(string batchNo, int mes, int ano)
        {
            // A null batchNo is sent as DBNull, and since "= NULL" is never true in SQL, the two
            // deletes then remove no rows and no payslip is copied.
            object batchValue = (object)batchNo ?? DBNull.Value;
            string strSQL = "delete from talaovencfinal where batchNo=@batchNo";
            using (MySqlConnection SQLConn = new MySqlConnection(dbm.ConString("Norsarex")))
            {
                SQLConn.Open();
                // All four statements run in this one transaction, which is committed only after
                // the second insert.
                MySqlTransaction SQLTran = SQLConn.BeginTransaction();
                try
                {
                    using (MySqlCommand cmd = new MySqlCommand(strSQL, SQLConn, SQLTran))
                    {
                        cmd.Parameters.AddWithValue("@batchNo", batchValue);
                        // The delete count is not acted on, since finding no rows, as on a batch's
                        // first finalization, is normal.
                        if (cmd.ExecuteNonQuery() != 0) { };
                    }

                    // The batch's payslips of the month and year are copied, as the history insert
                    // below copies the batch's. Salary13 is always written as 0.
                    strSQL = "INSERT INTO talaovencfinal " +
                        " (talID, batchNo, Pers_ID, Nome, Codigo, Funcoes, Equipa, Departamento, EstadoCivil," +
                        "Quadro, ChefeEquipa," +
                        "Bruto, Moeda, Cambio, Mes, Ano, Categoria, Nivel, Sector, NoFaltas, Presencas,Salary13," +
                        "HorasTrab, Horas_A, Horas_B, HorasExtra, Ferias, Premios, BonusSujINSS, Faltas, Subsidios, FPT, " +
                        "Descontos, IRPS, Tbl_IRPS, Indx_IRPS, INSS, INSS4, Liquido, TipoPagamento, DataTrans, NoCheque," +
                        "Banco, Conta, Responsavel, Data, AreaFiscal, AreaINSS, Orcamento, Empresa, TS, " +
                        "Deduct1, Deduct2, Deduct3, Deduct4, Deduct5,DeductSujINSS,DeductSujIRPS,SalSujINSS,SalSujIRPS,LiquidoRnd) " +
                        $" SELECT talID,batchNo,pers_ID,Nome,Codigo,Funcoes,Equipa,Departamento,EstadoCivil,Quadro,ChefeEquipa,Bruto,"+
                        "moeda,cambio,mes,ano,Categoria,Nivel,Sector,Nofaltas,Presencas,0,horasTrab,horas_A,horas_B,HorasExtra,"+
                        "Ferias,Premios,BonusSujINSS,Faltas,Subsidios,FPT,Descontos,IRPS,Tbl_IRPS,Indx_IRPS,INSS,INSS4,Liquido,"+
                        "TipoPagamento,DataTrans,NoCheque,Banco,conta,Responsavel,Data,AreaFiscal,AreaINSS,Orcamento,Empresa,TS,"+
                        "Deduct1,Deduct2,Deduct3,Deduct4,Deduct5,DeductSujINSS,DeductSujIRPS,SalSujINSS,SalSujIRPS,LiquidoRnd "+
                        " FROM talaovencmzm where batchNo=@batchNo and mes=" + mes.ToString() + " and ano=" + ano.ToString();

                    // mes and ano are ints written straight into the SQL text, so mes=3 yields the
                    // condition mes=3; only batchNo goes through a parameter.
                    using (MySqlCommand cmd = new MySqlCommand(strSQL, SQLConn, SQLTran))
                    {
                        cmd.Parameters.AddWithValue("@batchNo", batchValue);
                        // No rows of the batch for the month and year means there is nothing to
                        // close, so the earlier delete is rolled back and the final table keeps its
                        // previous copy of the batch.
                        if (cmd.ExecuteNonQuery() == 0)
                        {
                            SQLTran.Rollback();
                            return false;
                        }
                        // Reached only after the final table received rows. This table names its
                        // batch column batchcode rather than batchNo.
                        strSQL = "delete from pessoal_salario where batchcode=@batchNo";
                        using (MySqlCommand cmd1 = new MySqlCommand(strSQL, SQLConn, SQLTran))
                        {
                            cmd1.Parameters.AddWithValue("@batchNo", batchValue);
                            if (cmd1.ExecuteNonQuery() != 0) { };
                        }

                        // Unlike the first copy, this select filters only on batchNo, so rows of
                        // every month and year in the batch are copied. Medicamentos and
                        // Seguranca_Social_Empresa are written as 0, and DataInt takes the TS
                        // column.
                        strSQL = "INSERT INTO Pessoal_Salario ( BatchCode, Pers_ID, Vencimento_Base, MoedaID, Cambio, Mes, ano, Dias_Presenca, Dias_Falta, Horas_150, Horas_200, Horas_Extra, Bonus, Medicamentos, Subsidio, Desconto, Seguranca_Social, Seguranca_Social_Empresa, IRT, Liquido, Authorisador, Data, DataInt ) " +
                       " SELECT TalaoVencMZM.batchNo, TalaoVencMZM.Pers_ID, TalaoVencMZM.Bruto, TalaoVencMZM.Moeda, TalaoVencMZM.Cambio, TalaoVencMZM.Mes, TalaoVencMZM.Ano, TalaoVencMZM.Presencas, TalaoVencMZM.NoFaltas, TalaoVencMZM.Horas_A, TalaoVencMZM.Horas_B, TalaoVencMZM.HorasExtra, TalaoVencMZM.Premios, 0 AS Expr1, TalaoVencMZM.Subsidios, TalaoVencMZM.Descontos, TalaoVencMZM.INSS, 0 AS Expr2, TalaoVencMZM.IRPS, TalaoVencMZM.Liquido, TalaoVencMZM.Responsavel, TalaoVencMZM.Data, TalaoVencMZM.TS " +
                       " FROM TalaoVencMZM WHERE (TalaoVencMZM.batchNo=@batchNo); ";
                        using (MySqlCommand cmd1 = new MySqlCommand(strSQL, SQLConn, SQLTran))
                        {
                            cmd1.Parameters.AddWithValue("@batchNo", batchValue);
                            if (cmd1.ExecuteNonQuery() != 0)
                            {
                                SQLTran.Commit();
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }
                }
                catch (Exception Ex)
                {
                    // Rolls back whichever statements ran before the failure. The exception is
                    // reported through OnNotify rather than rethrown, so callers see only the
                    // false result.
                    SQLTran.Rollback();
                    OnNotify(EventArgs.Empty, Ex.Message);
                    return false;
                }
            }
        }
    }
}
