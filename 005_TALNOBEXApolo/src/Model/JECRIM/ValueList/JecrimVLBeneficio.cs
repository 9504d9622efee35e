/*
 * Value-list entry of BeneficioID and Nome. The Column attribute above the blank line still
 * applies to BeneficioID and marks it as the key.
 */
using Linq = System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Transactions;

namespace TALNOBEX.Apolo.Model.JECRIM.ValueList
{
    public class JecrimVlBeneficio : IModel
    {
        #region Public Properties
        [Linq::Mapping.Column(
            IsPrimaryKey = true
        )]

        public int BeneficioID { get; set; }


        public string Nome { get; set; }
        #endregion
    }
}
