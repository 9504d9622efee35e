/*
 * Value-list entry whose text property is named FaixaIdade rather than Nome, keyed by FaixaIdadeID
 * through the Column attribute.
 */
using Linq = System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Transactions;



namespace TALNOBEX.Apolo.Model.JECRIM.ValueList
{
    public class JecrimVlFaixaIdade : IModel
    {
        #region Public Properties
        [Linq::Mapping.Column(
            IsPrimaryKey = true
        )]

        public int FaixaIdadeID { get; set; }


        public string FaixaIdade { get; set; }
        #endregion
    }
}
