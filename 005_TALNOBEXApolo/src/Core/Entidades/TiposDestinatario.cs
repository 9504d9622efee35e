namespace TALNOBEX.Apolo.Core.Entidades
{
    /// <summary>
    /// Tipo do destinatário do processo (Processo.Tipo_Destinatario) em que o código é o da lotação do usuário.
    /// </summary>
    public enum TiposDestinatario
    {
        USUARIO = 1
    }
}
