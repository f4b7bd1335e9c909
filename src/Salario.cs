/*
 * Works out one employee's pay figures for a period. It reads the active contract, absences,
 * timesheet hours, bonuses, discounts and overtime through helper classes built with the stored
 * cUser, and saves any overtime as PessoalTalaoHoras entries tagged with the batch number. Each
 * helper is created and disposed inside its own using block. The income tax table is picked from
 * civil status alone.
 */
using CliBase;
using System;

namespace ObneTix
{
    public class Salario : CliBaseNET
    {
        protected string _strTabelaIRPS;


        public string TabelaIRPS
        {
            get { return _strTabelaIRPS; }
            set { _strTabelaIRPS = value; }
        }

        /// <summary>
        /// Stores the user in the inherited cUser, which every helper in ProcessSalary is given.
        /// </summary>
        public Salario(System_Users hUser)
        {
            this.cUser = hUser;
        }

        public string GetTabelaIRPS(Pessoal pessoal)
        {
            // Divorced and widowed map to "Tabela 2"; every other status, including any value not
            // listed, maps to "Tabela 1". The result is returned without being stored in
            // TabelaIRPS.
            switch (pessoal.EstadoCivil)
            {
                case CGTabelas.ESTADO_CIVIL.CASADO_1:
                    return "Tabela 1";
                case CGTabelas.ESTADO_CIVIL.SOLTEIRO:
                    return "Tabela 1";
                case CGTabelas.ESTADO_CIVIL.DIVORCIADO:
                    return "Tabela 2";
                case CGTabelas.ESTADO_CIVIL.VIUVO:
                    return "Tabela 2";
                case CGTabelas.ESTADO_CIVIL.RELACAO_ESTAVEL:
                    return "Tabela 1";
                default:
                    return "Tabela 1";
            }
        }

        /// <summary>
        /// Returns false for a null or inactive employee or when no active contract is found, and
        /// true otherwise. In the shown code, its only lasting effect is the overtime inserts.
        /// </summary>
        public bool ProcessSalary(Pessoal pessoal, int mes, int ano, DateTime sDate, DateTime eDate, moeda currency, double cambio, double diasTrab, double horasTrab, string batchNo)
        {
            double tDays = 0;
            double wDays = 0;
            double aSalary = 0;
            double hSalary = 0;
            double missedDays = 0;
            double mOvertime = 0;
            double mOvertime2 = 0;
            double holidays = 0;
            double sundays = 0;            
            double mBonus = 0;
            double mDesconto = 0;            
            string taxTable;

            if (pessoal == null) return false;
            if (!pessoal.Activo) return false;
            // ActiveContrato may yield null; a using block accepts null and then skips Dispose, so
            // the null check comes later inside.
            using (PessoalContrato contrato = new PessoalContrato(this.cUser).ActiveContrato(pessoal))
            {
                taxTable = GetTabelaIRPS(pessoal);
                // Subtracting dates counts the span, so 1 Jan to 31 Jan at midnight gives 30, not
                // 31.
                tDays = (eDate.Subtract(sDate)).TotalDays;
                if (contrato != null)
                {
                    using (PessoalFalta tFaltas = new PessoalFalta(this.cUser))
                    {
                        // TotalFaltas both returns a value subtracted from the contract days and
                        // fills missedDays by ref. For example, DiasTrab 22 with missedDays 2
                        // gives aSalary 20.
                        wDays = contrato.DiasTrab - tFaltas.TotalFaltas(pessoal.PersID, sDate, eDate, ref missedDays, horasTrab);
                        aSalary = contrato.DiasTrab - missedDays;
                    }
                    // Monthly contracts take the salary as is. Weekly ones multiply it by hours,
                    // e.g. 5 × 40 = 200. Daily and hourly periods leave hSalary at 0.
                    if (contrato.Periodo == PERIODO_TRABALHO.MESES)
                    {
                        hSalary = contrato.Salario;
                    }
                    else if (contrato.Periodo == PERIODO_TRABALHO.SEMANAS)
                    {
                        // With a timesheet, hours come from its total for the period and horasTrab
                        // is ignored.
                        if (contrato.UseTimeSheet)
                        {
                            using (PessoalTimeSheet tSheet = new PessoalTimeSheet(this.cUser))
                            {
                                hSalary = contrato.Salario * tSheet.TotalHours(pessoal.PersID, sDate, eDate);
                            }
                        }
                        else
                        {
                            hSalary = contrato.Salario * horasTrab;
                        }
                    }
                    else if (contrato.Periodo == PERIODO_TRABALHO.DIAS)
                    {

                    }
                    else if (contrato.Periodo == PERIODO_TRABALHO.HORAS)
                    {

                    }

                    using (PessoalBonus tBonus = new PessoalBonus(this.cUser))
                    {
                        mBonus = tBonus.TotalBonus(pessoal.PersID, sDate, eDate);
                    }

                    using (PessoalDesconto tDesconto = new PessoalDesconto(this.cUser))
                    {
                        mDesconto = tDesconto.TotalDesconto(pessoal.PersID, sDate, eDate);
                    }

                    using (PessoalHorasExtra tHoras = new PessoalHorasExtra(this.cUser))
                    {
                        // The 50% and 100% totals are fetched separately; holidays and sundays are
                        // filled by ref alongside them.
                        mOvertime = tHoras.TotalHorasExtra(pessoal.PersID, sDate, eDate, TipoHorasExtra.HE50p, ref holidays);
                        mOvertime2 = tHoras.TotalHorasExtra(pessoal.PersID, sDate, eDate, TipoHorasExtra.HE100p, ref sundays);
                        
                        // Only positive totals produce an entry, labelled "50%" or "100%" with the
                        // year, batch and currency.
                        if (mOvertime > 0)
                        {
                            using (PessoalTalaoHoras tHTalao = new PessoalTalaoHoras(this.cUser))
                            {
                                tHTalao.Insert(ano, pessoal.PersID, batchNo, "50%", mOvertime, 1, currency);
                            }
                        }

                        if (mOvertime2 > 0)
                        {
                            using (PessoalTalaoHoras tHTalao = new PessoalTalaoHoras(this.cUser))
                            {
                                tHTalao.Insert(ano, pessoal.PersID, batchNo, "100%", mOvertime2, 1, currency);
                            }
                        }
                    }

                    // Returns true once a contract exists, even when every total is zero.
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Returns false whatever its arguments.
        /// </summary>
        public bool Process13th(Pessoal pessoal, DateTime sDate, DateTime eDate, string batchNo)
        {
            return false;
        }
    }
}
