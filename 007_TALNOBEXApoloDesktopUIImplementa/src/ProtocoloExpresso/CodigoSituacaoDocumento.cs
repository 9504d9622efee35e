using TALNOBEX.Apolo.Model.ProtocoloExpresso;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.ProtocoloExpresso
{
    /// <summary>
    /// Situação (Cod_situacao) de um documento protocolado. Anular um documento grava a situação
    /// Expirado (BizProtocolo.AnularDocumentos).
    /// </summary>
    public enum CodigoSituacaoDocumento
    {
        Anulado = (int)SituacaoProtocolo.Expirado
    }
}
