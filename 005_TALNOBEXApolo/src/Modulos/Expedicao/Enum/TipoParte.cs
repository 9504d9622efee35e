namespace TALNOBEX.Apolo.Modulos.Expedicao.Enum
{
    /// <summary>
    /// Tipo da parte escolhida num campo de partes ("idsParte;codigo#tipo"): grupos 1 e 2 das partes, 300 entidade e 1001 advogado, como em IDTipoParte.
    /// </summary>
    public enum TipoParte
    {
        Requerente = 1,
        Requerido = 2,
        Entidade = 300,
        Representante = 1001
    }
}
