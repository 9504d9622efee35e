namespace TALNOBEX.Apolo.Core.Biz
{
    /// <summary>
    /// Estado em que terminou a gravação de um texto genérico da expedição.
    /// </summary>
    public enum ESalvarTextoGenerico
    {
        SalvoComSucesso,
        FalhaAoSalvar,
        SomenteLotacaoCriadora
    }
}
