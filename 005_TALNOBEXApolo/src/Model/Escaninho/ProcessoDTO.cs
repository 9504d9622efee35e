/*
 * Holds per-escaninho totals: one process count and one document count for each code.
 */
namespace TALNOBEX.Apolo.Model.Escaninho
{
    public class ProcessoDTO
    {
        public int CodEscaninho { get; set; }
        public string Escaninho { get; set; }
        public int QtdProcesso { get; set; }
        public int QtdDocumento { get; set; }
    }
}
