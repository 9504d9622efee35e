/*
 * Value-list entry of ComQuemMoraID, marked as primary key by the LINQ to SQL Column attribute,
 * and a Nome text.
 */
using Linq = System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Transactions;

namespace TALNOBEX.Apolo.Model.JECRIM.ValueList
{
    public class JecrimVlComQuemMora : IModel
    {
        #region Public Properties
        [Linq::Mapping.Column(
            IsPrimaryKey = true
        )]

        public int ComQuemMoraID { get; set; }


        public string Nome { get; set; }
        #endregion
    }
}
