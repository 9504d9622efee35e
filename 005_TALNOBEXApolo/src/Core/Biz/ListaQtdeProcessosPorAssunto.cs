/*
 * Pairs a key and label with a count nothing here computes.
 */
namespace TALNOBEX.Apolo.Core.Biz
{
    public class ListaQtdeProcessosPorAssunto
    {
        public int Seq_assunto { get; set; }
        public string Desc_assunto { get; set; }
        public int QtdeProcessos { get; set; }
    }
}
