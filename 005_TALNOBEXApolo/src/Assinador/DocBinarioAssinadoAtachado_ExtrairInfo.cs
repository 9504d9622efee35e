/*
 * Pairs an Id with the bytes of an attached-signature document.
 */
namespace TALNOBEX.Apolo.Assinador
{
    public class DocBinarioAssinadoAtachado_ExtrairInfo
    {
        public int Id { get; set; }
        public byte[] BinarioAttached { get; set; }
    }
}
