/*
 * Holds a movement row for a processo, with its oficio data and dates. It also carries two lists.
 * BensApreendidosMovimentoItems is marked as an association to its item links.
 * BensProcessoEncaminhar is an unmarked list of simplified item rows. The constructor sets a fresh
 * GUID and starts both lists empty, so callers can add to them without a null check.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Model.BensApreendidos
{
    public class BensApreendidosMovimento : IModel
    {
        public BensApreendidosMovimento()
        {
            this.BensApreendidosMovimentoGUID = Guid.NewGuid();
            // Starting empty here means a movement loaded or built without items still returns a
            // list, not null.
            this.BensApreendidosMovimentoItems = new List<BensApreendidosMovimentoItem>();
            this.BensProcessoEncaminhar = new List<BensApreendidosProcessoListSimplificado>();
        }

        [Column(IsPrimaryKey = true)]
        public int BensApreendidosMovimentoID { get; set; }

        /// <summary>
        /// Nullable, unlike the integer keys on the item and link classes, so a movement can exist
        /// with no processo ID set.
        /// </summary>
        public int? BensApreendidosProcessoID { get; set; }

        public Guid? BensApreendidosProcessoGUID { get; set; }

        [CompararEdicao]
        public string NumeroOficio { get; set; }

        [CompararEdicao]
        public string Descricao { get; set; }

        [CompararEdicao]
        public int? OrgaoOrigemID { get; set; }

        [CompararEdicao]
        public bool BaixaDefinitiva { get; set; }

        /// <summary>
        /// A string here, even though OrgaoOrigemID above is an int?.
        /// </summary>
        [CompararEdicao]
        public string LotacaoOrigemID { get; set; }

        public string OrdemServico { get; set; }

        public string Assunto { get; set; }

        public string Destinatario { get; set; }

        public string EnderecoDestinatario { get; set; }

        /// <summary>
        /// Carries no Association attribute, unlike BensApreendidosMovimentoItems, so the LINQ to
        /// SQL mapping does not treat it as a relation.
        /// </summary>
        public virtual List<BensApreendidosProcessoListSimplificado> BensProcessoEncaminhar { get; set; }

        [CompararEdicao]
        public DateTime? DataRecebimento { get; set; }

        [CompararEdicao]
        public DateTime? DataOficio { get; set; }

        /// <summary>
        /// Non-nullable, so it defaults to DateTime.MinValue unless set; the other dates in this
        /// class are nullable.
        /// </summary>
        public DateTime DataCadastro { get; set; }

        public DateTime? DataExclusao { get; set; }

        public Guid? BensApreendidosMovimentoGUID { get; set; }

        [Association]
        public virtual List<BensApreendidosMovimentoItem> BensApreendidosMovimentoItems { get; set; }
    }
}
