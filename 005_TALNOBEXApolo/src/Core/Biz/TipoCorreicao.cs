namespace TALNOBEX.Apolo.Core.Biz
{
    /// <summary>
    /// Tipo da correição (Correicao.TipoCorreicao).
    /// </summary>
    public enum TipoCorreicao
    {
        Global = 1
    }
}
