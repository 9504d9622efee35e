/*
 * Value-list entry with an int key, marked as primary key by the Column attribute even across the
 * blank line, and a Nome text.
 */
using Linq = System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Transactions;

namespace TALNOBEX.Apolo.Model.JECRIM.ValueList
{
    public class JecrimVlAlguemSabeSobreUsoDrogasQuem : IModel
    {
        #region Public Properties
        [Linq::Mapping.Column(
            IsPrimaryKey = true
        )]

        public int AlguemSabeSobreUsoDrogasQuemID { get; set; }


        public string Nome { get; set; }
        #endregion
    }
}
