/*
 * Flat list row for processos, with display strings and per-row paging totals.
 */
namespace TALNOBEX.Apolo.Model.BensApreendidos
{
    public class BensApreendidosProcessoList
    {
        public int BensApreendidosProcessoID { get; set; }

        public string Comarca { get; set; }

        public int ComarcaID { get; set; }
        
        /// <summary>
        /// Protocolo and DataCriacao are strings here, while the mapped processo has an int?
        /// Protocolo and a DateTime DataCadastro.
        /// </summary>
        public string Protocolo { get; set; }

        public string DataCriacao { get; set; }

        /// <summary>
        /// The paging fields repeat on each row, as in the item list row.
        /// </summary>
        public int TotalRegistros { get; set; }

        public int TotalPaginas { get; set; }

        public int ItemIndice { get; set; }

        public int Pagina { get; set; }

        public bool Encerrado { get; set; }
    }
}
