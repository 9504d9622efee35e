namespace TALNOBEX.Apolo.Model.ProtocoloExpresso
{
    /// <summary>
    /// Classe do tipo de protocolo (Tipo_de_protocolo.Tipo); 1 vai sempre ao distribuidor.
    /// </summary>
    public enum TipoSituacaoProtocolo
    {
        Administrativo = 1
    }
}
