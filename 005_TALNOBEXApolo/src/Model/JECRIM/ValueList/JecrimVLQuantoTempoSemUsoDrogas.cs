/*
 * Value-list entry of QuantoTempoSemUsoDrogasID, made primary key by the Column attribute over the
 * blank line, and a Nome text.
 */
using Linq = System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Transactions;

namespace TALNOBEX.Apolo.Model.JECRIM.ValueList
{
    public class JecrimVlQuantoTempoSemUsoDrogas : IModel
    {
        #region Public Properties
        [Linq::Mapping.Column(
            IsPrimaryKey = true
        )]

        public int QuantoTempoSemUsoDrogasID { get; set; }


        public string Nome { get; set; }
        #endregion
    }
}
