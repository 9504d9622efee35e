namespace TALNOBEX.Apolo.Model.ProtocoloExpresso
{
    /// <summary>
    /// Tipo de origem/destino de carga e destinatário (1 = lotação, como nas consultas de Processo.Tipo_destinatario).
    /// </summary>
    public enum TipoRemessa
    {
        Processo = 1
    }
}
