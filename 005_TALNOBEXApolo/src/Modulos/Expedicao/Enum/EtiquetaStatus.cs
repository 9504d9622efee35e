namespace TALNOBEX.Apolo.Modulos.Expedicao.Enum
{
    /// <summary>
    /// Situação da etiqueta dos Correios (Etiqueta.Status); a etiqueta nova é gravada com 0.
    /// </summary>
    public enum EtiquetaStatus
    {
        EmProducao = 0
    }
}
