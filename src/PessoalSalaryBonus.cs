/*
 * Loads one employee's bonus row for editing and writes the edited rows back. Retrieve builds the
 * row from the employee, the active contract and the bonus table, then clears IsDirty so that only
 * later edits count. Update replaces each dirty row's bonus record inside a single transaction,
 * rolls the whole call back on the first failure, and reports the error through OnNotify.
 */
using System;
using System.Collections.Generic;
using CliBase;
using MySql.Data.MySqlClient;

namespace ObneTix
{
    /// <summary>
    /// An employee's standing bonuses: up to four bonus types (TipoBonus ids) with their amounts,
    /// and their currency (table pessoal_salary_bonus). Salario is the active contract's salary.
    /// IsDirty marks a row changed in the window, whether by the window's handlers or by a bonus
    /// type or amount typed into the grid (their setters set it); Update writes only those.
    /// </summary>
    public class PessoalSalaryBonus : PayrollData
    {
        public int PersID { get; set; }
        public string Nome { get; set; }
        public double Salario { get; set; }
        private int? tipoBonus, tipoBonus1, tipoBonus2, tipoBonus3;
        private double valorBonus, valorBonus1, valorBonus2, valorBonus3;
        /// <summary>
        /// Each setter marks the row dirty even when the value is unchanged, so any assignment,
        /// including one made while loading, makes Update write the row.
        /// </summary>
        public int? TipoBonus { get { return tipoBonus; } set { tipoBonus = value; IsDirty = true; } }
        public double ValorBonus { get { return valorBonus; } set { valorBonus = value; IsDirty = true; } }
        public int? TipoBonus_1 { get { return tipoBonus1; } set { tipoBonus1 = value; IsDirty = true; } }
        public double ValorBonus_1 { get { return valorBonus1; } set { valorBonus1 = value; IsDirty = true; } }
        public int? TipoBonus_2 { get { return tipoBonus2; } set { tipoBonus2 = value; IsDirty = true; } }
        public double ValorBonus_2 { get { return valorBonus2; } set { valorBonus2 = value; IsDirty = true; } }
        public int? TipoBonus_3 { get { return tipoBonus3; } set { tipoBonus3 = value; IsDirty = true; } }
        public double ValorBonus_3 { get { return valorBonus3; } set { valorBonus3 = value; IsDirty = true; } }
        public moeda Moeda { get; set; }
        public bool IsDirty { get; set; }

        public PessoalSalaryBonus(System_Users hUser) : base(hUser) { }

        /// <summary>The employee's row (bonuses empty when none were recorded); empty for an unknown employee.</summary>
        public List<PessoalSalaryBonus> Retrieve(int persID)
        {
            // Starts from pessoal, so a known employee yields a row even with no active contract
            // and no bonus record. An employee with several active contract rows yields one row
            // for each.
            return Query("SELECT p.Pers_ID, TRIM(CONCAT(p.Nome, ' ', p.Apelido)), c.Salario, b.TipoBonus, b.ValorBonus, b.TipoBonus_1, b.ValorBonus_1, "
                + "b.TipoBonus_2, b.ValorBonus_2, b.TipoBonus_3, b.ValorBonus_3, m.MoedaID, m.Codigo, m.Descricao FROM pessoal p "
                + "LEFT JOIN pessoal_categorias c ON c.Pers_ID = p.Pers_ID AND c.Activo = 'S' "
                + "LEFT JOIN pessoal_salary_bonus b ON b.Pers_ID = p.Pers_ID LEFT JOIN moeda m ON m.Codigo = b.Moeda "
                + "WHERE p.Pers_ID=@id", rs =>
            {
                // A missing bonus type stays null, so an empty slot can be told apart from type id
                // 0. Missing amounts and a missing salary read as 0.
                int? I(int i) => rs.IsDBNull(i) ? (int?)null : rs.GetInt32(i);
                double D(int i) => rs.IsDBNull(i) ? 0 : rs.GetDouble(i);
                return new PessoalSalaryBonus(cUser)
                {
                    PersID = rs.GetInt32(0),
                    Nome = rs.GetString(1),
                    Salario = D(2),
                    TipoBonus = I(3),
                    ValorBonus = D(4),
                    TipoBonus_1 = I(5),
                    ValorBonus_1 = D(6),
                    TipoBonus_2 = I(7),
                    ValorBonus_2 = D(8),
                    TipoBonus_3 = I(9),
                    ValorBonus_3 = D(10),
                    Moeda = rs.IsDBNull(11) ? null : new moeda(cUser) { MoedaID = rs.GetInt32(11), Codigo = rs.GetString(12), Descricao = rs.GetString(13) },
                    IsDirty = false // after the setters above, which mark the row
                };
            }, "@id", persID);
        }

        /// <summary>Writes the changed rows in one transaction; false when any write fails.</summary>
        public bool Update(List<PessoalSalaryBonus> lista)
        {
            // Opens its own connection so that all the writes can share one transaction.
            using (var conn = new MySqlConnection(dbm.ConString("Norsarex")))
            {
                // tran stays null if Open throws; the catch checks for this before rolling back.
                MySqlTransaction tran = null;
                try
                {
                    conn.Open();
                    tran = conn.BeginTransaction();
                    foreach (PessoalSalaryBonus b in lista)
                    {
                        // Rows not edited since Retrieve are skipped. A list with no dirty rows
                        // still commits an empty transaction and returns true.
                        if (!b.IsDirty) continue;
                        // REPLACE writes all four slots and the currency in one statement, so a
                        // slot cleared in the grid is stored empty. The currency is passed as
                        // Moeda?.Codigo, which is null when no currency is set.
                        using (var cmd = Command("REPLACE INTO pessoal_salary_bonus (Pers_ID, TipoBonus, ValorBonus, TipoBonus_1, ValorBonus_1, TipoBonus_2, ValorBonus_2, "
                            + "TipoBonus_3, ValorBonus_3, Moeda) VALUES (@id, @t0, @v0, @t1, @v1, @t2, @v2, @t3, @v3, @moeda)", conn,
                            "@id", b.PersID, "@t0", b.TipoBonus, "@v0", b.ValorBonus, "@t1", b.TipoBonus_1, "@v1", b.ValorBonus_1,
                            "@t2", b.TipoBonus_2, "@v2", b.ValorBonus_2, "@t3", b.TipoBonus_3, "@v3", b.ValorBonus_3, "@moeda", b.Moeda?.Codigo))
                        {
                            // Ties the command to the open transaction, so a later failure rolls
                            // this write back too.
                            cmd.Transaction = tran;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    // The commit comes only after every dirty row is written. IsDirty is not
                    // cleared here, so a second Update writes the same rows again.
                    tran.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    // Undoes every write made in this call; tran is null when the failure came
                    // before BeginTransaction.
                    tran?.Rollback();
                    OnNotify(EventArgs.Empty, ex.Message);
                    return false;
                }
            }
        }
    }
}
