namespace CliBase
{
    /// <summary>
    /// Modes of the windows: the view modes lock the inputs, the others unlock them. lView comes
    /// first, so a mode left unset is view mode (frmPessoal_Organograma relies on it).
    /// </summary>
    public enum xMode
    {
        lView, lNew,
        Null, Add, Edit,
        none, add, edit,
        mView, mNew, mEdit
    }

    /// <summary>How a salary is paid (stored as 1, 2, 3).</summary>
    public enum TIPO_PAGAMENTO
    {
        CAIXA = 1,
        CHEQUE = 2,
        TRANSFERENCIA = 3
    }
}
