/*
 * Flat row that combines processo, movement and item fields. Movements carry a list of these rows.
 * The constructor sets BensApreendidosItemGUID, not a GUID of its own.
 */
using System;

namespace TALNOBEX.Apolo.Model.BensApreendidos
{
    public class BensApreendidosProcessoListSimplificado
    {
        public BensApreendidosProcessoListSimplificado()
        {
            // A random item GUID is placed here on construction, so a row that represents an
            // existing item must overwrite it, or it will match no stored item.
            this.BensApreendidosItemGUID = Guid.NewGuid();
        }

        public string Protocolo { get; set; }

        public string Descricao { get; set; }

        public int Quantidade { get; set; }

        public int QuantidadeAtualizada { get; set; }

        public string NumeroUnico { get; set; }

        public string DescricaoBem { get; set; }

        /// <summary>
        /// Holds both the link ID and the separate movement, processo and item IDs, so one row can
        /// identify every level.
        /// </summary>
        public int BensApreendidosMovimentoItemID { get; set; }

        public int BensApreendidosMovimentoID { get; set; }

        public int BensApreendidosProcessoID { get; set; }

        public int BensApreendidosItemID { get; set; }

        public int? Codigo { get; set; }

        /// <summary>
        /// A plain bool, where the item class has bool?, so a null there must be turned into a
        /// value when this row is filled.
        /// </summary>
        public bool Encaminhado { get; set; }

        public Guid? BensApreendidosMovimentoGUID { get; set; }

        public Guid? BensApreendidosProcessoGUID { get; set; }

        public Guid? BensApreendidosItemGUID { get; set; }
    }
}
