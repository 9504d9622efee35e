namespace TALNOBEX.Apolo.Model.ProtocoloExpresso
{
    /// <summary>
    /// Situação do documento na listagem do protocolo expresso (Documentos.Cod_situacao).
    /// </summary>
    public enum DocumentoCargaItemProtocoloSituacao
    {
        NaoProtocolado = 2
    }
}
