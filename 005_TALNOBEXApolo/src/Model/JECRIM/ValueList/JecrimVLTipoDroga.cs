/*
 * Value-list entry of TipoDrogaID, marked as primary key by the LINQ to SQL Column attribute, and
 * a Nome text for it.
 */
using Linq = System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Transactions;

namespace TALNOBEX.Apolo.Model.JECRIM.ValueList
{
    public class JecrimVlTipoDroga : IModel
    {
        #region Public Properties
        [Linq::Mapping.Column(
            IsPrimaryKey = true
        )]

        public int TipoDrogaID { get; set; }


        public string Nome { get; set; }
        #endregion
    }
}
