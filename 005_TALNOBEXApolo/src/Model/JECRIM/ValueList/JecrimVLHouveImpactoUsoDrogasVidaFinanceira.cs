/*
 * Value-list entry whose HouveImpactoUsoDrogasVidaFinanceiraID key has the same name as the value
 * key that the matching JecrimRelacionamentoInterpessoal link rows store, paired with a Nome text.
 */
using Linq = System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Transactions;

namespace TALNOBEX.Apolo.Model.JECRIM.ValueList
{
    public class JecrimVlHouveImpactoUsoDrogasVidaFinanceira : IModel
    {
        #region Public Properties
        [Linq::Mapping.Column(
            IsPrimaryKey = true
        )]

        public int HouveImpactoUsoDrogasVidaFinanceiraID { get; set; }


        public string Nome { get; set; }
        #endregion
    }
}
