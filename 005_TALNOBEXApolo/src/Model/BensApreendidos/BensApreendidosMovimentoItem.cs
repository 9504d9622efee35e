/*
 * Link row joining one movement to one item by integer IDs and by GUIDs, with its own fresh GUID
 * from the constructor.
 */
using System;
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Model.BensApreendidos
{
    public class BensApreendidosMovimentoItem : IModel
    {
        public BensApreendidosMovimentoItem()
        {
            this.BensApreendidosMovimentoItemGUID = Guid.NewGuid();
        }

        [Column(IsPrimaryKey = true)]
        public int BensApreendidosMovimentoItemID { get; set; }

        /// <summary>
        /// The integer and GUID references are separate properties, so a caller filling one must
        /// fill the matching one as well.
        /// </summary>
        public int BensApreendidosMovimentoID { get; set; }

        public int BensApreendidosItemID { get; set; }

        public Guid? BensApreendidosItemGUID { get; set; }

        public Guid? BensApreendidosMovimentoGUID { get; set; }

        public Guid? BensApreendidosMovimentoItemGUID { get; set; }
    }
}
