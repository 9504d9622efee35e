/*
 * Value-list entry pairing DrogaConsequenciaSaudeID, marked as primary key by the LINQ to SQL
 * Column attribute, with a Nome text.
 */
using Linq = System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Transactions;

namespace TALNOBEX.Apolo.Model.JECRIM.ValueList
{
    public class JecrimVlDrogaConsequenciaSaude : IModel
    {
        #region Public Properties
        [Linq::Mapping.Column(
            IsPrimaryKey = true
        )]

        public int DrogaConsequenciaSaudeID { get; set; }


        public string Nome { get; set; }
        #endregion
    }
}
