using CliBase;

namespace ObneTix
{
    /// <summary>The table of mandatory documents (mandatory_documents) in the generic table editor.</summary>
    public class frmMandatory_Documents : frmTabela
    {
        public frmMandatory_Documents(System_Users hUser)
            : base(hUser, "caresoft", "mandatory_documents", "Documento", "Documento", "DocID") { }
    }
}
