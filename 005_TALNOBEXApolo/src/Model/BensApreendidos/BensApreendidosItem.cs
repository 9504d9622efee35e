/*
 * Holds an item row that points to its processo by both integer ID and GUID; the constructor gives
 * each instance a fresh GUID. The properties tagged CompararEdicao are set apart from the keys,
 * dates and the two virtual properties, which carry no tag.
 */
using System;
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Model.BensApreendidos
{
    public class BensApreendidosItem : IModel
    {
        public BensApreendidosItem()
        {
            // A new random GUID on every construction, so loading or mapping an existing row must
            // overwrite it to keep the stored value.
            this.BensApreendidosItemGUID = Guid.NewGuid();
        }

        [Column(IsPrimaryKey = true)]
        public int BensApreendidosItemID { get; set; }

        public int BensApreendidosProcessoID { get; set; }

        [CompararEdicao]
        public string Descricao { get; set; }

        [CompararEdicao]
        public string CategoriaDetalhe { get; set; }

        [CompararEdicao]
        public int Quantidade { get; set; }

        /// <summary>
        /// Kept separate from Quantidade, so the original count and the updated count can differ on
        /// the same item.
        /// </summary>
        [CompararEdicao]
        public int QuantidadeAtualizada { get; set; }

        [CompararEdicao]
        public bool? Encaminhado { get; set; }

        [CompararEdicao]
        public int? Codigo { get; set; }

        [CompararEdicao]
        public int? BensApreendidosVLCategoriaID { get; set; }

        [CompararEdicao]
        public string Localizacao { get; set; }

        /// <summary>
        /// Virtual and untagged, unlike the tagged quantity fields above.
        /// </summary>
        public virtual int QuantidadeEncaminhada { get; set; }

        public virtual string Protocolo { get; set; }

        public DateTime? DataCadastro { get; set; }

        public DateTime? DataExclusao { get; set; }

        public Guid? BensApreendidosItemGUID { get; set; }

        /// <summary>
        /// Mirrors BensApreendidosProcessoID as a GUID; the two are set independently, and nothing
        /// here keeps them in step.
        /// </summary>
        public Guid? BensApreendidosProcessoGUID { get; set; }
    }
}
