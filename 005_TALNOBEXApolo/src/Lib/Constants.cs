namespace TALNOBEX.Apolo.Lib
{
    /// <summary>
    /// Constantes das notificações (tabelas IndicadoresNotificacao*).
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Status da notificação/mensagem: 1 não lida, 2 lida.
        /// </summary>
        public enum ENotificationStatus
        {
            NAO_LIDA = 1

        }

        /// <summary>
        /// Destinatário da mensagem.
        /// </summary>
        public enum DestinatarioMensagem
        {
            CARTORIO = 1
        }
    }
}
