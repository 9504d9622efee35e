/*
 * Value-list entry whose NaturezaProblemaJusticaID key matches the value key of the
 * NaturezaProblemaJustica link rows, with a text property named Natureza.
 */
using Linq = System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Transactions;

namespace TALNOBEX.Apolo.Model.JECRIM.ValueList
{
    public class JecrimVlNaturezaProblemaJustica : IModel
    {
        #region Public Properties
        [Linq::Mapping.Column(
            IsPrimaryKey = true
        )]

        public int NaturezaProblemaJusticaID { get; set; }


        public string Natureza { get; set; }
        #endregion
    }

}
