using CliBase;

namespace ObneTix
{
    /// <summary>The table of leave types, in the generic table editor.</summary>
    public class frmTipoFerias : frmTabela
    {
        public frmTipoFerias(System_Users hUser) : base(hUser, "caresoft", "tipo_ferias", "Tipo", "Tipo de férias", "TipoID") { }
    }
}
