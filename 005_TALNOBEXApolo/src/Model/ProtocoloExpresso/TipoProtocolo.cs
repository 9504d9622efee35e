namespace TALNOBEX.Apolo.Model.ProtocoloExpresso
{
    /// <summary>
    /// Código do tipo de protocolo (Cod_tipo_protocolo) usado ao protocolar.
    /// </summary>
    public enum TipoProtocolo
    {
        Administrativo = 1
    }
}
