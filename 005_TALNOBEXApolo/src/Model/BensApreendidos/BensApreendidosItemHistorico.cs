/*
 * Holds a history entry for an item: an optional withdrawn quantity and a text, linked to the item
 * by both integer ID and GUID. The constructor gives each entry its own GUID.
 */
using System;
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Model.BensApreendidos
{
    public class BensApreendidosItemHistorico : IModel
    {
        public BensApreendidosItemHistorico()
        {
            this.BensApreendidosItemHistoricoGUID = Guid.NewGuid();
        }

        [Column(IsPrimaryKey = true)]
        public int BensApreendidosItemHistoricoID { get; set; }

        /// <summary>
        /// Nullable, so an entry may record text with no quantity at all.
        /// </summary>
        public int? QuantidadeRetirada { get; set; }

        public string Descricao { get; set; }

        public int BensApreendidosItemID { get; set; }

        public Guid? BensApreendidosItemGUID { get; set; }

        public Guid? BensApreendidosItemHistoricoGUID { get; set; }
    }
}
