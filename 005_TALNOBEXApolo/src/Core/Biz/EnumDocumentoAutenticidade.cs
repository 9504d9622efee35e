namespace TALNOBEX.Apolo.Core.Biz
{
    /// <summary>
    /// Situações de Documentos.Autenticidade após as sete origens (1 a 7) em que o documento aguarda assinatura ou autenticação.
    /// </summary>
    public enum EnumDocumentoAutenticidade
    {
        AguardandoAssinatura = 8,
        AguardandoAutenticar = 9,
        AguardandoAutenticarComAnotacao = 10
    }
}
