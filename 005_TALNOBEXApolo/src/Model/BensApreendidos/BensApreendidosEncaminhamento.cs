/*
 * Holds one LINQ to SQL mapped row tying a movement ID to an item ID with an optional quantity.
 * Each new instance gets its own GUID from the constructor, alongside the integer primary key.
 */
using System;
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Model.BensApreendidos
{
    public class BensApreendidosEncaminhamento : IModel
    {
        public BensApreendidosEncaminhamento()
        {
            // The GUID is set at construction, so an object built in memory has an identity before
            // any integer ID is assigned to it.
            this.BensApreendidosEncaminhamentoGUID = Guid.NewGuid();
        }

        [Column(IsPrimaryKey = true)]
        public int BensApreendidosEncaminhamentoID { get; set; }

        public int BensApreendidosMovimentoID { get; set; }

        public int BensApreendidosItemID { get; set; }

        public int? Quantidade { get; set; }
        
        public DateTime? DataExclusao { get; set; }

        public Guid? BensApreendidosMovimentoGUID { get; set; }

        public Guid? BensApreendidosNovoMovimentoGUID { get; set; }

        public Guid? BensApreendidosEncaminhamentoGUID { get; set; }
    }
}
