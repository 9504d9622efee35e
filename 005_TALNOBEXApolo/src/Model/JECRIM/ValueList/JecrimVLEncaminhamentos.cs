/*
 * Value-list entry of EncaminhamentosID, marked as primary key by the Column attribute, and a Nome
 * text held for that key.
 */
using Linq = System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Transactions;

namespace TALNOBEX.Apolo.Model.JECRIM.ValueList
{
    public class JecrimVlEncaminhamentos : IModel
    {
        #region Public Properties
        [Linq::Mapping.Column(
            IsPrimaryKey = true
        )]

        public int EncaminhamentosID { get; set; }


        public string Nome { get; set; }
        #endregion
    }
}
