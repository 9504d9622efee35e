/*
 * Value-list entry whose ConsumoDrogasTrouxeConsequenciaRelacaoFamiliarID key is the value that
 * the matching link rows of JecrimRelacionamentoInterpessoal store, paired with a Nome text.
 */
using Linq = System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Transactions;

namespace TALNOBEX.Apolo.Model.JECRIM.ValueList
{
    public class JecrimVlConsumoDrogasTrouxeConsequenciaRelacaoFamiliar : IModel
    {
        #region Public Properties
        [Linq::Mapping.Column(
            IsPrimaryKey = true
        )]

        public int ConsumoDrogasTrouxeConsequenciaRelacaoFamiliarID { get; set; }

        public string Nome { get; set; }
        #endregion
    }
}
