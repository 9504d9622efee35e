namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.ProtocoloExpresso
{
    /// <summary>
    /// Códigos de Lotacao.Cod_tipo_lotacao usados nas listagens do protocolo.
    /// </summary>
    public enum CodigoTipoLotacao
    {
        Distribuidor = 3,
        Arquivo = 7
    }
}
