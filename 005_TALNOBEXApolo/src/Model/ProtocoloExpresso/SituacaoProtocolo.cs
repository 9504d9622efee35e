namespace TALNOBEX.Apolo.Model.ProtocoloExpresso
{
    /// <summary>
    /// Situação do documento protocolado (Documentos.Cod_situacao).
    /// </summary>
    public enum SituacaoProtocolo
    {
        Expirado = 1
    }
}
