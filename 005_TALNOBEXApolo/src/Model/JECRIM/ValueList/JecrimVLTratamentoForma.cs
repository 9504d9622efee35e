/*
 * Value-list entry pairing TratamentoFormaID, the primary key set by the Column attribute, with a
 * Nome text held for it.
 */
using Linq = System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Transactions;

namespace TALNOBEX.Apolo.Model.JECRIM.ValueList
{
    public class JecrimVlTratamentoForma : IModel
    {
        #region Public Properties
        [Linq::Mapping.Column(
            IsPrimaryKey = true
        )]

        public int TratamentoFormaID { get; set; }


        public string Nome { get; set; }
        #endregion
    }
}
