namespace CGTabelas
{
    /// <summary>Marital status, stored as pessoal.EstadoCivil (1 to 5).</summary>
    public enum ESTADO_CIVIL
    {
        SOLTEIRO = 1,
        CASADO_1 = 2,
        VIUVO = 3,
        DIVORCIADO = 4,
        RELACAO_ESTAVEL = 5
    }
}
