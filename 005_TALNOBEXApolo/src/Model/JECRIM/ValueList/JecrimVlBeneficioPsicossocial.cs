/*
 * Value-list entry pairing BeneficioPsicossocialID, made primary key by the Column attribute
 * across the blank line, with a Nome text.
 */
using Linq = System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Transactions;

namespace TALNOBEX.Apolo.Model.JECRIM.ValueList
{
    public class JecrimVlBeneficioPsicossocial : IModel
    {
        #region Public Properties
        [Linq::Mapping.Column(
            IsPrimaryKey = true
        )]

        public int BeneficioPsicossocialID { get; set; }


        public string Nome { get; set; }
        #endregion
    }
}
