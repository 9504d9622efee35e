/*
 * Report filter with the date bounds, unit and category all held as strings.
 */
namespace TALNOBEX.Apolo.Model.BensApreendidos.Relatorio
{
    public class BensApreendidosRelatorioFiltro
    {
        public string Inicio { get; set; }

        public string Final { get; set; }

        public string Lotacao { get; set; }

        public string Categoria { get; set; }
    }
}
