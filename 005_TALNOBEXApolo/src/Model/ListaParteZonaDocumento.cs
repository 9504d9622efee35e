/*
 * Pairs a party name and code with an IDZona and a CodTipoParte, each null or zero when unset.
 */
namespace TALNOBEX.Apolo.Model
{
    public class ListaParteZonaDocumento
    {
        public string Nome_parte { get; set; }
        public int Cod_parte { get; set; }
        public int IDZona { get; set; }
        public int CodTipoParte { get; set; }
    }
}
