/*
 * Computes one staff member's monthly payslip and writes it as a row of the TalaoVencMZM table,
 * with helpers that check for or delete a month's rows. The constructor settles the acting user,
 * and CalcSalary passes that user to every helper object it builds and stores its operator ID with
 * the row. CalcSalary reads base pay, overtime, absences, bonuses and discounts from those
 * helpers. It then derives two gross bases, social security, income tax and net pay, and inserts
 * the row and fills its descriptive columns in one transaction. Database errors are reported
 * through OnNotify and returned as false rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

using CaresoftDevelopment2010;

namespace ObneTix
{
    public class Calculate_Salary : CliBase.CliBaseNET
    {
        /// <summary>
        /// Takes hUser when given; otherwise it reads the registry value CurUser and retrieves that
        /// user. cUser stays null when the name is empty or the lookup finds nothing, and
        /// CalcSalary later needs cUser to be set.
        /// </summary>
        public Calculate_Salary(List<Pessoal> pessoals, DateTime sDate, DateTime eDate, CliBase.System_Users  hUser)
        {
            cUser = hUser;
            if (cUser == null)
            {
                string  uName = RegistryAccess.GetStringRegistryValue("CurUser", "");
                if (String.IsNullOrEmpty(uName))
                    return;

                CliBase.System_Users fUser = new CliBase.System_Users().Retrieve(uName);
                {
                    if (fUser != null)
                    {
                            cUser = fUser;
                    }
                }

            }
        }

        /// <summary>
        /// Only the month and year of dataSalario are used, so any date within the same month gives
        /// the same answer. The first matching row of any batch is enough to return true.
        /// </summary>
        public Boolean ExistTalaovencMZM(DateTime dataSalario)
        {
            string strSql = $"SELECT * FROM TalaoVencMZM WHERE Mes={dataSalario.Month} AND Ano={dataSalario.Year}";

            using (var conn = new MySqlConnection(dbm.ConString("Norsarex")))
            {
                try
                {
                    conn.Open();
                    using (MySqlCommand command = new MySqlCommand(strSql, conn))
                    using (MySqlDataReader rs = command.ExecuteReader())
                    {

                        if (rs.Read())
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                 }

                catch (Exception ex)
                {
                    // An error gives the same false as finding no rows, so only the notification
                    // tells the two apart.
                    OnNotify(EventArgs.Empty, ex.Message);
                    return false;
                }
            }
        }
        /// <summary>
        /// Deletes the rows of every batch for that month and year. The result is true only when at
        /// least one row went, so an already empty month returns false, just as an error does.
        /// </summary>
        public Boolean ClearTalaovencMZM(DateTime dataSalario)
        {
            string strSql = $"DELETE FROM TalaoVencMZM WHERE Mes={dataSalario.Month} AND Ano={dataSalario.Year}";

            using (var conn = new MySqlConnection(dbm.ConString("Norsarex")))
            {
                try
                {
                    conn.Open();
                    using (MySqlCommand command = new MySqlCommand(strSql, conn))
                        return (command.ExecuteNonQuery() == 0) ? false : true;
                }

                catch (Exception ex)
                {
                    OnNotify(EventArgs.Empty, ex.Message);
                    return false;
                }
            }
        }

        /// <summary>
        /// Returns 1 for every currency and date, so the conversions in CalcSalary multiply and
        /// divide by 1 and leave amounts unchanged.
        /// </summary>
        public double GetCambio(string strMoeda, DateTime dataSalario)
        {
            double fCamb = 1;
            return fCamb;
                    
        }

        /// <summary>
        /// The month and year come from sDate, and bonus and discount totals are looked up by
        /// eDate. salDate is passed to GetCambio and stored as the row's Data, and batchNo tags the
        /// row and the stored bonuses and discounts. The result is true only when the insert
        /// affects a row and the transaction commits.
        /// </summary>
        public Boolean CalcSalary(Pessoal pers, DateTime salDate, DateTime sDate, DateTime eDate, string batchNo)
        {
            int fID = pers.PersID;
            DateTime dataNasc = pers.DataNascimento;
            // Sexo 0 maps to 0 and any other value to 1. The result reaches Seguranca_Social_T as
            // a bool.
            int fSexo = (pers.Sexo == 0) ? 0 : 1;
            double fBasico = pers.Salario;

            string strNome = pers.NomeCompleto;
            string strCodigo = pers.Codigo;

            double fSalario13 = 0;
            double fFerias, fBonus;
            double NetoPagar, NetoTransf, BasicoPago;

            double fDesconto, fTaxas;
            double fSS_T, fSS_E;
            double fIRPS, fOverTime, fCambio;
            double fHorAno1, fHorAno2;
            double fBonus_IRPS, fBonusA, fBonusB, fBonusFalta;
            double fDesc_NOT_IRPS, fDesc_NOT_INSS;
            double fDeduct1, fDeduct2, fDeduct3, fDeduct4, fDeduct5, fDeductImpostos;
            double fFptATM, fIrtPerc;

            string MesSal = default;
            string strMoeda, strTipoPag;
            string strNoCheque = "";
            string strContacto = default, strBanca = default;
            string strBonus;
            string strQuadro = default, strAreaINSS = default, strCategoria = default, strEquipa = default;
            string strOrc = default, strAreaFiscal = default, strFuncao = default, strDept = default;
            string strChefeEquipa = default, strNivel = default, strSector = default;
            double fFaltas, fFaltaAjuda, fFaltaInvalida, fFaltaValor, fFaltaValorII;
            int NoDias, NoFaltas;

            double fBruto_Total;
            double fBruto_TotalII;

            double fBonus_SS;
            // TotalDesconto fills this array by ref, and only its first four slots feed the
            // F_Deduct lookups.
            int[] index = new[] { 0, 0, 0, 0, 0 };

            Boolean pReceber_IRPS, pReceber_INSS;
            int fEstado;

            OnNotify(EventArgs.Empty, "\nProcessing " + pers.NomeCompleto);
            PessoalHorasExtra perhorasExtra = new PessoalHorasExtra(cUser);
            PessoalBonus perBonus = new PessoalBonus(cUser);
            PessoalFalta perFaltas = new PessoalFalta(cUser);
            PessoalCategoria percategoria = new PessoalCategoria(cUser);
            PessoalDesconto perDesconto = new PessoalDesconto(cUser);

            PessoalSalario Salario = new PessoalSalario(cUser);
            PessoalBanco Banking = new PessoalBanco(cUser);

            // fTaxas and fSalario13 are not assigned again after this point, so they add zero to
            // the gross, net and stored amounts.
            fFerias = 0;
            BasicoPago = 0;
            fSS_T = 0;
            fSS_E = 0;
            fIRPS = 0;
            NetoPagar = 0;
            fOverTime = 0;
            fBonus = 0;

            fBonus_IRPS = 0;
            fBonus_SS = 0;
            fBonusA = 0;
            fDesconto = 0;
            fTaxas = 0;
            fFaltaValor = 0;
            fBonusFalta = 0;
            fFaltas = 0;

            fBruto_Total = 0;
            fBruto_TotalII = 0;
            fBonusB = 0;
            fIrtPerc = 0;
            fEstado = 0;
            fDesc_NOT_IRPS = 0;
            fDesc_NOT_INSS = 0;

            fDeduct1 = 0;
            fDeduct2 = 0;
            fDeduct3 = 0;
            fDeduct4 = 0;
            fDeduct5 = 0;
            fDeductImpostos = 0;

            index[0] = 0;
            index[1] = 0;
            index[2] = 0;
            index[3] = 0;
            index[4] = 0;

            fFaltaInvalida = 0;
            fFaltaValorII = 0;

            NoFaltas = 0;


            // Only the exact registry value "Y" turns on the contract check. A contract that is
            // not valid for the sDate to eDate span stops processing before anything is stored,
            // returning false.
            if (RegistryAccess.GetStringRegistryValue("Check_Contract", "")=="Y")
            {
                if (!(pers.Contrato_Valido(fID, sDate, eDate)))
                {
                    OnNotify(EventArgs.Empty, "\n Contrato invalido - " + pers.NomeCompleto);
                    return false;
                }
            }

            if (pers.Codigo == "B1610002")
                OnNotify(EventArgs.Empty, "\n3493 " + pers.NomeCompleto);

            fEstado = pers.GetEstadoCivil(pers.PersID);
            string strEstadoCivil = pers.GetStrEstadoCivil(fID);

            string strTabIrt;
            // States 2 and 3 choose "Tabela 2", and every other code, unknown ones included,
            // chooses "Tabela 1". The label is only stored in Tbl_IRPS; the tax calls below do not
            // receive it.
            if (fEstado == 1) //Solteiro
                strTabIrt = "Tabela 1";
            else if (fEstado == 2)
                strTabIrt = "Tabela 2";
            else if (fEstado == 3) //Viuvo
                strTabIrt = "Tabela 2";
            else if (fEstado == 4) //Divorciado
                strTabIrt = "Tabela 1";
            else if (fEstado == 5) //Facto
                strTabIrt = "Tabela 1";
            else
                strTabIrt = "Tabela 1";


            pReceber_IRPS = pers.Deduzir_IRPS(fID);
            pReceber_INSS = pers.Deduzir_INSS(fID);

            BasicoPago = pers.GetSalaryFrequency(fID, sDate, fBasico);

            strMoeda = pers.GetSalaryCurrencyStr(fID);
            fCambio = GetCambio(strMoeda, salDate);

            Int32 month = sDate.Month;
            Int32 year = sDate.Year;


            // Both overtime calls share MesSal by ref. Their sum enters both gross bases and the
            // net pay.
            fHorAno1 = perhorasExtra.TotalHoras_A(fID, month, year, ref MesSal);

            fHorAno2 = perhorasExtra.TotalHoras_B(fID, month, year, ref MesSal);

            fOverTime = fHorAno1 + fHorAno2;

            fFaltas = perFaltas.GetFaltas(fID, month, year);


            NoDias = percategoria.DiasTrabalho(fID, month, year, eDate);

            // With Force_Dias set to "1", base pay becomes scheduled days times the daily rate,
            // counted before absences are removed. For example, 22 days at 100 gives 2200.
            if (RegistryAccess.GetStringRegistryValue("Force_Dias", "0")=="1")
                BasicoPago = NoDias * percategoria.SalarioCadaDia(fID);

            // NoDias becomes the days present, so 22 scheduled days with 2 absent gives 20.
            // NoFaltas holds that same count and goes to the Presencas column.
            NoDias = NoDias - (int)fFaltas;
            NoFaltas = NoDias;

            // The absence deduction is the daily rate times whole absent days plus the hourly rate
            // times absent hours. For example, 2 days at 100 and 3 hours at 12.5 gives 237.5.
            fFaltaValor = percategoria.SalarioCadaDia(fID) * fFaltas;

            fFaltaAjuda = percategoria.SalarioCadaHora(fID) * percategoria.HorasFalta(fID, month, year, eDate);
            fFaltaValor = fFaltaValor + fFaltaAjuda;

            double HorasFalta = percategoria.HorasFalta(fID, month, year, eDate);
            // Joins day and hour counts as text around a dot and parses the result invariantly: 2
            // days and 3 hours give 2.3. With 0 days and 4 hours the value is 0.4, so the fFaltas
            // > 0 branches below still apply.
            fFaltas = System.Convert.ToDouble(fFaltas.ToString() + "." + HorasFalta.ToString(), System.Globalization.CultureInfo.InvariantCulture);

            fFerias = pers.ValorFerias(fID, month, year, strMoeda);
            
            // The (Int32) cast drops the hours part again, so 2.3 is passed as 2 absent days.
            perBonus.StoreBonus(batchNo, fID, eDate, (Int32)fFaltas, NoDias);
            

            fBonus_SS = perBonus.TotalBonusSujINSS(fID, eDate);
            fBonus_IRPS = perBonus.TotalBonusSujIRPS(fID, eDate);

            fBonusA = perBonus.TotalBonusSemTaxa(fID, eDate);
            fBonusB = perBonus.TotalBonusComTaxa(fID, eDate);
            // Any absence, in days or hours, selects the absence-prorated bonus based on days
            // present. Without absences, the invalid-absence total is read instead and
            // fFaltaValorII stays zero.
            if (fFaltas > 0)
            {
                fFaltaInvalida = 0;
                fFaltaValorII = perBonus.TotalBonusFaltaDias(fID, eDate, NoDias, (int)fFaltas);
            }
            else
            {
                fFaltaInvalida = perBonus.TotalBonusFaltaInvalida(fID, eDate);
                fFaltaValorII = 0;
            }

            fDesc_NOT_IRPS = perDesconto.TotalDescontosNotSujIRPS(fID, eDate);
            fDesc_NOT_INSS = perDesconto.TotalDescontosNotSujINSS(fID, eDate);

            // The bonus paid in the net uses the absence-prorated amount plus bonuses not tied to
            // absences when there was an absence, and the full total otherwise. fBonusFalta copies
            // this figure into the Premios column.
            if (fFaltas > 0)
                fBonus = fFaltaValorII + perBonus.TotalBonusNaoRelFaltas(fID, eDate);
            else
                fBonus = perBonus.TotalBonus(fID, eDate);
            fBonusFalta = fBonus;

            // fBruto_TotalII is the social security base: it subtracts discounts not subject to
            // INSS and adds INSS-subject bonuses. fBruto_Total does the same with the IRPS
            // counterparts. For example, base 10000, overtime 500, absences 237.5 and an INSS
            // bonus of 300 give a social security base of 10562.5. The two values are stored as
            // SalSujINSS and SalSujIRPS.
            fBruto_TotalII = BasicoPago - fDesc_NOT_INSS + fOverTime + fTaxas - fFaltaValor + fBonus_SS + fBonusB + fFerias;
            fBruto_Total = BasicoPago - fDesc_NOT_IRPS + fOverTime + fTaxas - fFaltaValor + fBonus_IRPS + fBonusB + fFerias;

            // When the staff member is not subject to INSS, both shares are zero. The worker share
            // also depends on birth date and the sex flag.
            if (pReceber_INSS)
            {
                fSS_T = Salario.Seguranca_Social_T(fBruto_TotalII, dataNasc, (fSexo == 1));
                fSS_E = Salario.Seguranca_Social_E(fBruto_TotalII);
            }
            else
            {
                fSS_T = 0;
                fSS_E = 0;
            }
            double fINSS = fSS_T + fSS_E;

            strTipoPag = percategoria.GetTipoPagamento(fID);
            percategoria.GetSalData(fID, ref strQuadro, ref strAreaINSS,
                                         ref strCategoria, ref strEquipa, ref strOrc, ref strAreaFiscal,
                                         ref strFuncao, ref strDept, ref strChefeEquipa, ref strNivel, ref strSector);

            
            strBonus = RegistryAccess.GetStringRegistryValue("Nome_Empresa", "");

            Banking.GetBanco(fID, ref strContacto, ref strBanca);

            // The year of sDate picks the tax rule. Years 2003 to 2020 use fIRPS, which also
            // returns a rate through fIrtPerc (stored as Indx_IRPS), rounded to whole units. From
            // 2021 onward IRPS2019 is used and fIrtPerc stays 0. Years up to 2002 use IRT
            // unrounded and always subtract the worker share first. In the first two ranges, the
            // registry value IRPS_Deduct_INSS (default "1") decides whether the worker share is
            // subtracted first.
            if (year>2002 && year < 2021)
            {
                if (strMoeda=="MZM" || strMoeda=="MZN")
                {
                    if (RegistryAccess.GetStringRegistryValue("IRPS_Deduct_INSS", "1") == "1")
                        fIRPS = Math.Round(Salario.fIRPS((fBruto_Total - fSS_T), fID, ref fIrtPerc), 0);
                    else
                        fIRPS = Math.Round(Salario.fIRPS(fBruto_Total, fID, ref fIrtPerc), 0);
                }
                else
                {
                    // For other currencies, the base is converted with the rate, taxed and
                    // rounded, and then divided back by the rate, so the stored tax can carry
                    // decimals. A rate of 0 skips the division.
                    if (RegistryAccess.GetStringRegistryValue("IRPS_Deduct_INSS", "1") == "1")
                        fIRPS = Math.Round(Salario.fIRPS((fBruto_Total - fSS_T) * fCambio, fID, ref fIrtPerc), 0);
                    else
                        fIRPS = Math.Round(Salario.fIRPS(fBruto_Total * fCambio, fID, ref fIrtPerc), 0);

                    if (fCambio !=0)
                        fIRPS /= fCambio;
                }
            }
            else if (year >= 2021)
            {
                if (RegistryAccess.GetStringRegistryValue("IRPS_Deduct_INSS", "1") == "1")
                    fIRPS = Math.Round(Salario.IRPS2019(fBruto_Total - fSS_T, fID), 0);
                else
                    fIRPS = Math.Round(Salario.IRPS2019(fBruto_Total, fID), 0);
            }
            else
            {
                if (strMoeda == "MZM" || strMoeda == "MZN")
                    fIRPS = Salario.IRT(fBruto_Total - fSS_T);
                else
                {
                    fIRPS = Salario.IRT((fBruto_Total - fSS_T) * fCambio);

                    if (fCambio != 0)
                        fIRPS /= fCambio;
                }
            }

            // Discounts are stored for the batch under salDate, while the totals below are read
            // under eDate.
            perDesconto.StoreDesconto(batchNo, fID, salDate);

            // fDeduct5 is never looked up, so the Deduct5 column receives zero.
            fDesconto = perDesconto.TotalDesconto(fID, eDate, ref index);
            fDeduct1 = perDesconto.F_Deduct(fID, eDate, index[0]);
            fDeduct2 = perDesconto.F_Deduct(fID, eDate, index[1]);
            fDeduct3 = perDesconto.F_Deduct(fID, eDate, index[2]);
            fDeduct4 = perDesconto.F_Deduct(fID, eDate, index[3]);

            fFptATM = perDesconto.TotalFPT(fID, eDate, fCambio);

            // The tax is computed either way, but it is subtracted only when the matching flag is
            // set. The same flags decide whether the IRPS, INSS and INSS4 columns get the amount
            // or "0".
            fDeductImpostos = (pReceber_IRPS ? fIRPS : 0) + (pReceber_INSS ? fSS_T : 0);

            // The net uses the full paid bonus fBonus, not the taxable bonus subsets used in the
            // gross bases. For example, 10000 + 500 - 237.5 + 300 - 400 in discounts - 900 in
            // taxes gives 9262.5.
            NetoPagar = BasicoPago + fOverTime + fTaxas - fFaltaValor + fBonus + fFerias - (fDesconto + fDeduct1 + fDeduct2 + fDeduct3 + fDeduct4) - fDeductImpostos;
                      
            // Rounding applies only to local currency and only when RodundarSalario is 1, away
            // from zero, so 9262.5 becomes 9263. A non-numeric registry value makes
            // Convert.ToInt32 throw here, outside any try block.
            if (strMoeda == "MZM" || strMoeda == "MZN")
            {
                if (Convert.ToInt32(RegistryAccess.GetStringRegistryValue("RodundarSalario", "1"))==1)
                    NetoTransf = Math.Round(NetoPagar, MidpointRounding.AwayFromZero);
                else
                    NetoTransf = NetoPagar;
            }
            else
                NetoTransf = NetoPagar;

            // Numbers are written into the text through MAJNUM and text fields through parameters.
            // The column list and the values spread over the four pieces must stay in the same
            // order. DataTrans gets today's date, and Data gets salDate.
            string strSql = "INSERT INTO TalaoVencMZM (batchNo, Pers_ID, Nome, EstadoCivil, Codigo, Funcoes, Bruto, Salary13, Moeda, Cambio, Mes, Ano, Categoria, Nivel, Sector, NoFaltas, Presencas, HorasTrab, Horas_A, Horas_B, HorasExtra, Ferias, Premios, BonusSujINSS, Faltas, Subsidios, FPT, Descontos, IRPS, INSS, INSS4, Liquido,LiquidoRnd, TipoPagamento, DataTrans, NoCheque, Banco, Conta, Responsavel, Data, Tbl_IRPS, Indx_IRPS,Quadro,AreaINSS,Equipa,Orcamento,AreaFiscal, Departamento,ChefeEquipa, Deduct1, Deduct2, Deduct3, Deduct4,Deduct5,BonusSujIRPS,DeductSujINSS,DeductSujIRPS,SalSujINSS,SalSujIRPS) VALUES (@batchNo," + fID + ",@Nome,@EstadoCivil,@Codigo,@Funcoes," + MAJNUM(BasicoPago) + "," + MAJNUM(fSalario13) + ",@Moeda," + MAJNUM(fCambio) + "," + month + "," + year + ",@Categoria,@Nivel,@Sector," + MAJNUM(fFaltas) + "," + NoFaltas + "," + 0 + "," + MAJNUM(fHorAno1) + "," + MAJNUM(fHorAno2) + "," + MAJNUM(fOverTime) + "," + MAJNUM(fFerias) + "," + MAJNUM(fBonusFalta) + "," + MAJNUM(fBonus_SS) + "," + MAJNUM(fFaltaValor) + "," + MAJNUM(fTaxas) + "," + MAJNUM(fFptATM) + "," + MAJNUM(fDesconto) + ",";

            strSql = strSql + (pReceber_IRPS ? MAJNUM(fIRPS) : "0") + "," + (pReceber_INSS ? MAJNUM(fSS_T) : "0") + "," + (pReceber_INSS ? MAJNUM(fSS_E) : "0") + "," + MAJNUM(NetoPagar) + "," + MAJNUM(NetoTransf) + ",@TipoPagamento,'" + DateTime.Now.ToString("yyyy-MM-dd") + "',@NoCheque,@Banco,@Conta,@Responsavel,'" + salDate.ToString("yyyy-MM-dd") + "',";

            strSql = strSql + MakeSQL(strTabIrt) + "," + MakeSQL(fIrtPerc) + "," + MakeSQL(strQuadro) + "," + MakeSQL(strAreaINSS) + "," + MakeSQL(strEquipa) + "," + MakeSQL(strOrc) + "," + MakeSQL(strAreaFiscal) + "," + MakeSQL(strDept) + "," + MakeSQL(strChefeEquipa) + ",";

            strSql = strSql + MAJNUM(fDeduct1) + "," + MAJNUM(fDeduct2) + "," + MAJNUM(fDeduct3) + "," + MAJNUM(fDeduct4) + "," + MAJNUM(fDeduct5) + "," + MAJNUM(fBonus_IRPS) + "," + MAJNUM(fDesc_NOT_INSS) + "," + MAJNUM(fDesc_NOT_IRPS) + "," + MAJNUM(fBruto_TotalII) + "," + MAJNUM(fBruto_Total) + ");";

            // The insert and the follow-up update share one transaction, so the descriptive
            // columns are written only together with the row.
            using (var conn = new MySqlConnection(dbm.ConnectionString("caresoft")))
            {
                try
                {
                    conn.Open();
                    var tran = conn.BeginTransaction();
                                        
                    using (MySqlCommand command = new MySqlCommand(strSql, conn, tran))
                    {
                        command.Parameters.AddWithValue("@batchNo", batchNo ?? "");
                        command.Parameters.AddWithValue("@Nome", strNome ?? "");
                        command.Parameters.AddWithValue("@EstadoCivil", strEstadoCivil ?? "");
                        command.Parameters.AddWithValue("@Codigo", strCodigo ?? "");
                        command.Parameters.AddWithValue("@Funcoes", strFuncao ?? "");
                        command.Parameters.AddWithValue("@Moeda", strMoeda ?? "");
                        command.Parameters.AddWithValue("@Categoria", strCategoria ?? "");
                        command.Parameters.AddWithValue("@Nivel", strNivel ?? "");
                        command.Parameters.AddWithValue("@Sector", strSector ?? "");
                        command.Parameters.AddWithValue("@TipoPagamento", strTipoPag ?? "");
                        command.Parameters.AddWithValue("@NoCheque", strNoCheque ?? "");
                        command.Parameters.AddWithValue("@Banco", strContacto ?? "");
                        command.Parameters.AddWithValue("@Conta", strBanca ?? "");
                        // Responsavel is the current user's operadorID, so cUser must not be null
                        // at this point.
                        command.Parameters.AddWithValue("@Responsavel", Convert.ToString(cUser.operadorID) ?? "");
                        
                        // When the insert affects no row, the transaction is rolled back and the
                        // staff member is reported as failed.
                        if (command.ExecuteNonQuery() != 0)
                        {
                            // Overwrites the budget, department, INSS area, function, company and
                            // fiscal area columns with names from lookup tables. It uses the
                            // person's active category and touches only this person's rows in this
                            // batch. Because of the inner joins, a missing lookup leaves the row
                            // unchanged, and the update count is not checked before the commit.
                            strSql = "UPDATE talaovencmzm INNER JOIN Pessoal_Categorias ON talaovencmzm.Pers_ID = Pessoal_Categorias.Pers_ID "
                                   + "INNER JOIN Orcamento ON Pessoal_Categorias.orcID = Orcamento.orcID INNER JOIN Categorias ON "
                                   + "Pessoal_Categorias.CategoriaID = Categorias.CategoriaId INNER JOIN Departamento ON "
                                   + "Pessoal_Categorias.deptID = Departamento.deptID INNER JOIN funcao ON Funcao.funID = Pessoal_Categorias.funcaoID "
                                   + "INNER JOIN areainss ON AreaINSS.areaID = Pessoal_Categorias.areaINSS "
                                   + "INNER JOIN Pessoal ON Pessoal.Pers_ID = pessoal_categorias.Pers_ID INNER JOIN AREA ON area.xxcod = pessoal.xxcod "
                                   + "SET talaovencmzm.Orcamento = Orcamento.Orcamento,"
                                   + "talaovencmzm.Departamento = Departamento.departamento,"
                                   + "talaovencmzm.AreaINSS = AreaINSS.areaINSS,"
                                   + "talaovencmzm.Funcao = Funcao.funcao,"
                                   + "talaovencmzm.Empresa = @Empresa, talaovencmzm.AreaFiscal = Area.Area "
                                   + "WHERE ((Pessoal_Categorias.Activo = 'S') AND (Pessoal.Pers_ID=" + fID + ") AND (TalaoVencMZM.batchNo = @batchNo))";

                            using (MySqlCommand command2 = new MySqlCommand(strSql, conn, tran))
                            {
                                command2.Parameters.AddWithValue("@Empresa", RegistryAccess.GetStringRegistryValue("Nome_Empresa", "") ?? "");
                                command2.Parameters.AddWithValue("@batchNo", batchNo ?? "");
                                command2.ExecuteNonQuery();
                                tran.Commit();
                                OnNotify(EventArgs.Empty, "\nCompleting " + pers.NomeCompleto);
                                return true;
                            }
                        }
                        else
                        {
                            tran.Rollback();
                            OnNotify(EventArgs.Empty, "\nFailed " + pers.NomeCompleto);
                            return false;
                        }
                    }
                 }

                catch (Exception ex)
                {
                    // An exception after BeginTransaction leaves the transaction uncommitted, and
                    // the method returns false.
                    OnNotify(EventArgs.Empty, "Calculate Salary " + ex.Message);
                    return false;
                }
            }
        }
    }
}
