namespace TALNOBEX.Apolo.Assinador.DocumentoAccess
{
    /// <summary>
    /// Documento assinado devolvido ao Access (ASPI). Erro = 0 assinado; Erro = 1 o CPF do token
    /// não confere com o informado.
    /// </summary>
    public class DocBinarioAssinadoAccess
    {
        public int Erro { get; set; }
        public int Id { get; set; }
        public byte[] BinarioAttached { get; set; }
        public byte[] PKCS { get; set; }
    }
}
