/*
 * Result of signing one document; HelperAccess.AssinarDoc copies every field except
 * BinarioDetached.
 */
namespace TALNOBEX.Apolo.Assinador
{
    public class DocBinarioAssinado
    {
        public int Id { get; set; }
        public byte[] BinarioAttached { get; set; }
        public byte[] BinarioDetached { get; set; }
        public byte[] PKCS { get; set; }
    }
}
