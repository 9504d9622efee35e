/*
 * Carries one file's name, description, Ordem number and raw byte content, with no checks.
 */
namespace TALNOBEX.Apolo.Model
{
    public class DocumentoConversao
    {
        public string NomeArquivo { get; set; } 
        public string Descricao { get; set; }
        public int Ordem { get; set; }
        public byte[] Arquivo { get; set; }
    }
}
