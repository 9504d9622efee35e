namespace TALNOBEX.Apolo.Lib.Enum
{
    /// <summary>
    /// Campo escolhido na pesquisa de processos com bens apreendidos.
    /// </summary>
    public enum BensApreendidosTipoFiltroEnum
    {
        Protocolo,
        Parcial,
        NumeroInquerito,
        NumeroUnico,
        Numero_Unico = NumeroUnico,
        DescricaoBem
    }
}
