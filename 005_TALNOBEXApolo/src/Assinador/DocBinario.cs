/*
 * Pairs an Id with the raw document bytes handed to HelperAssinador.Assinar.
 */
namespace TALNOBEX.Apolo.Assinador
{
    public class DocBinario
    {
        public int Id { get; set; }
        public byte[] Binario { get; set; }
    }
}
