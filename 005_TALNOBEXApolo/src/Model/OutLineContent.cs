/*
 * Carries a file id, name and description, a qtdePagina int, a long OrdemAnexo and a
 * chaveOcorrencia key, with no defaults.
 */
namespace TALNOBEX.Apolo.Model
{
    public class OutLineContent
    {
        public int idArquivo { get; set; }
        public string NomeArquivo { get; set; }
        public string Descricao { get; set; }
        public int qtdePagina { get; set; }
        public long OrdemAnexo { get; set; }

        public int chaveOcorrencia { get; set; }
    }
}
