/*
 * Pairs a key and label with a count assigned by callers.
 */
namespace TALNOBEX.Apolo.Core.Biz
{
    public class ListaQtdeProcessosPorEscaninho
    {
        public int Cod_Escaninho { get; set; }
        public string Escaninho { get; set; }
        public int QtdeProcessos { get; set; }
    }
}
