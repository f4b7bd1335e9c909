/*
 * Lists, fetches and adds an employee's bank accounts. Reads run SelectSql plus a WHERE tail
 * through CGTabelas.Db.Query, with Read mapping columns by position. Any exception is passed to
 * OnNotify with its message and turned into an empty list, null or false. GetBanco goes from the
 * employee's active contract to its BancoID and then to Retrieve. Equality and hash use BancoID
 * only, so two instances naming the same account compare equal whatever their text.
 */
using System;
using System.Collections.Generic;
using CliBase;
using MySql.Data.MySqlClient;

namespace ObneTix
{
    /// <summary>An employee's bank account (table pessoal_banco); contracts name one by BancoID.</summary>
    public class PessoalBanco : CliBaseNET
    {
        public int BancoID { get; set; }
        public int PersID { get; set; }
        public string Banco { get; set; }
        public string Conta { get; set; }

        public PessoalBanco(System_Users hUser) : base(hUser) { }

        const string SelectSql = "SELECT BancoID, Pers_ID, Banco, Conta FROM pessoal_banco ";

        PessoalBanco Read(MySqlDataReader rs)
        {
            return new PessoalBanco(cUser) { BancoID = rs.GetInt32(0), PersID = rs.GetInt32(1), Banco = CGTabelas.Db.Str(rs, 2), Conta = CGTabelas.Db.Str(rs, 3) };
        }

        /// <summary>
        /// The employee's accounts, ending with the entry BancoID 9999 "&lt;Novo...&gt;" that
        /// frmContrato takes for "open the bank window".
        /// </summary>
        public List<PessoalBanco> Lista(int persID)
        {
            try
            {
                var list = CGTabelas.Db.Query(this, SelectSql + "WHERE Pers_ID = @p0 ORDER BY Banco, Conta", Read, persID);
                // The entry is added after the query, so it comes last whatever ORDER BY gives. It
                // exists only in the returned list, not in the table.
                list.Add(new PessoalBanco(cUser) { BancoID = 9999, PersID = persID, Banco = CGTabelas.Db.NovoText(), Conta = "" });
                return list;
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                // On failure the list is empty and has no <Novo...> entry either.
                return new List<PessoalBanco>();
            }
        }

        public PessoalBanco Retrieve(int bancoID)
        {
            try
            {
                var list = CGTabelas.Db.Query(this, SelectSql + "WHERE BancoID = @p0", Read, bancoID);
                return list.Count > 0 ? list[0] : null;
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Bank name and account number of the account the employee's active contract pays to;
        /// false (and both left as they are) when it names none.
        /// </summary>
        public bool GetBanco(int persID, ref string banco, ref string conta)
        {
            using (var contrato = new PessoalContrato(cUser).ActiveContrato(new Pessoal(cUser) { PersID = persID }))
            {
                // A null contract means no active contract or a failed lookup. In both cases banco
                // and conta keep the caller's values.
                if (contrato == null)
                    return false;
                // Example: an active contract with BancoID 3 looks up account 3. A BancoID that
                // names no row ends in false.
                var b = Retrieve(contrato.BancoID);
                if (b == null)
                    return false;
                banco = b.Banco;
                conta = b.Conta;
                return true;
            }
        }

        /// <summary>A new account of the employee; BancoID gets the new id.</summary>
        public bool Insert(int persID, string banco, string conta)
        {
            try
            {
                int n = CGTabelas.Db.Execute(this, "INSERT INTO pessoal_banco (Pers_ID, Banco, Conta) VALUES (@p0, @p1, @p2)",
                    out int id, persID, banco ?? "", conta ?? "");
                // When no row is inserted, the instance's properties stay as they were.
                if (n == 0)
                    return false;
                BancoID = id;
                PersID = persID;
                // Keeps banco and conta as passed, null included, while the stored row got "" for
                // a null.
                Banco = banco;
                Conta = conta;
                return true;
            }
            catch (Exception ex)
            {
                OnNotify(EventArgs.Empty, ex.Message);
                return false;
            }
        }

        public override bool Equals(object obj)
        {
            return obj is PessoalBanco b && b.BancoID == BancoID;
        }

        public override int GetHashCode()
        {
            return BancoID;
        }

        public override string ToString()
        {
            // Example: Banco "Norte" with Conta "0042" shows "Norte - 0042". With an empty Conta
            // it shows just "Norte", which is how the <Novo...> entry appears.
            return string.IsNullOrEmpty(Conta) ? Banco : Banco + " - " + Conta;
        }
    }
}
