/*
 * Records one overtime line of a salary batch for an employee, with its description, amount,
 * quantity and currency code.
 */
using CliBase;

namespace ObneTix
{
    /// <summary>The overtime lines of a salary batch (table talaohoras).</summary>
    public class PessoalTalaoHoras : PayrollData
    {
        public PessoalTalaoHoras(System_Users hUser) : base(hUser) { }

        public bool Insert(int ano, int persID, string batchNo, string descricao, double valor, double quantidade, moeda currency)
        {
            // A null batch number, description or currency is stored as an empty string.
            return Execute("INSERT INTO talaohoras (Ano, Pers_ID, batchNo, Descricao, Valor, Quantidade, Moeda) VALUES (@ano, @id, @batch, @desc, @valor, @qtd, @moeda)",
                "@ano", ano, "@id", persID, "@batch", batchNo ?? "", "@desc", descricao ?? "", "@valor", valor, "@qtd", quantidade,
                "@moeda", currency == null ? "" : currency.Codigo);
        }
    }
}
