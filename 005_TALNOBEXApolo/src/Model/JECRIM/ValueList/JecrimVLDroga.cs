/*
 * Value-list entry of DrogaID, the primary key set by the Column attribute, and a Nome text for
 * that key.
 */
using Linq = System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Transactions;

namespace TALNOBEX.Apolo.Model.JECRIM.ValueList
{
    public class JecrimVlDroga : IModel
    {
        #region Public Properties
        [Linq::Mapping.Column(
            IsPrimaryKey = true
        )]

        public int DrogaID { get; set; }


        public string Nome { get; set; }
        #endregion
    }
}
