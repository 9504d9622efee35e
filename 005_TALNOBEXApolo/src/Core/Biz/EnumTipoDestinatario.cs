namespace TALNOBEX.Apolo.Core.Biz
{
    /// <summary>
    /// Tipo do destinatário do processo (Processo.Tipo_Destinatario).
    /// </summary>
    public enum EnumTipoDestinatario
    {
        Lotacao = 1,
        Advogado = 2,
        OutrosOrgaosEntidades = 3,
        Parte = 4,
        DelegaciaPolicia = 5
    }
}
