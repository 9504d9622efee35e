namespace TALNOBEX.Apolo.Core.Biz
{
    /// <summary>
    /// Tipo da lotação (Lotacao.Cod_tipo_lotacao).
    /// </summary>
    public enum TipoLotacao
    {
        Capital = 2,
        MESA_DISTRIBUIDORA = 3
    }
}
