namespace ExpedicaoBO.controles
{
    /// <summary>
    /// Polo da parte nos identificadores "parte#polo" (mesmos valores de TipoPolo).
    /// </summary>
    public enum EPoloParte
    {
        Passivo = 0,
        Ativo = 1,
        Ambos = 2
    }
}
