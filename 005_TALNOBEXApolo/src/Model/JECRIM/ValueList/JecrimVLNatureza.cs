/*
 * Value-list entry keyed by NaturezaId, spelled with a lowercase d unlike the other value lists,
 * whose text property is named Natureza.
 */
using Linq = System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Transactions;



namespace TALNOBEX.Apolo.Model.JECRIM.ValueList
{
    public class JecrimVlNatureza : IModel
    {
        #region Public Properties
        [Linq::Mapping.Column(
            IsPrimaryKey = true
        )]

        public int NaturezaId { get; set; }


        public string Natureza { get; set; }
        #endregion
    }
}
