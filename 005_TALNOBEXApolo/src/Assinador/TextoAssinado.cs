/*
 * A signed text with its PKCS bytes, returned by HelperAccess.AssinarTexto.
 */
namespace TALNOBEX.Apolo.Assinador
{
    public class TextoAssinado
    {
        public string Texto { get; set; }
        public byte[] PKCS { get; set; }
    }
}
