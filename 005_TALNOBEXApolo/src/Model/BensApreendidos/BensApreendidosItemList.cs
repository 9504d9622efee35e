/*
 * Flat list row for items. It implements no IModel and has no key attribute. Paging totals are
 * repeated on every row next to the item data.
 */
using System;

namespace TALNOBEX.Apolo.Model.BensApreendidos
{
    public class BensApreendidosItemList
    {
        public int BensApreendidosItemID { get; set; }

        public string Descricao { get; set; }

        public int Quantidade { get; set; }

        public int CategoriaID { get; set; }

        public string Categoria { get; set; }

        /// <summary>
        /// TotalRegistros, TotalPaginas, ItemIndice and Pagina are per-row copies of paging data,
        /// so all rows of one page can carry the same totals.
        /// </summary>
        public int TotalRegistros { get; set; }

        public int TotalPaginas { get; set; }

        public int ItemIndice { get; set; }

        public int Pagina { get; set; }

        public DateTime? DataCadastro { get; set; }

        public DateTime? DataExclusao { get; set; }

        public Guid? BensApreendidosItemGUID { get; set; }

        public Guid? BensApreendidosProcessoGUID { get; set; }
        
        public int BensApreendidosProcessoID { get; set; }
    }
}
