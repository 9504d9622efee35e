/*
 * Value-list entry whose key HouveImpactoUsoDrogasVidaSocialQualID matches, suffix included, the
 * value key held by the JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaSocial link
 * rows.
 */
using Linq = System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Transactions;

namespace TALNOBEX.Apolo.Model.JECRIM.ValueList
{
    public class JecrimVlHouveImpactoUsoDrogasVidaSocial : IModel
    {
        #region Public Properties
        [Linq::Mapping.Column(
            IsPrimaryKey = true
        )]

        public int HouveImpactoUsoDrogasVidaSocialQualID { get; set; }


        public string Nome { get; set; }
        #endregion
    }
}
