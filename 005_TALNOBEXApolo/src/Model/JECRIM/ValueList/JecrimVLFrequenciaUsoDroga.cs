/*
 * Value-list entry whose text property is named Frequencia rather than Nome, keyed by
 * FrequenciaUsoDrogaID through the LINQ to SQL Column attribute.
 */
using Linq = System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Transactions;



namespace TALNOBEX.Apolo.Model.JECRIM.ValueList
{
    public class JecrimVlFrequenciaUsoDroga : IModel
    {
        #region Public Properties
        [Linq::Mapping.Column(
            IsPrimaryKey = true
        )]

        public int FrequenciaUsoDrogaID { get; set; }


        public string Frequencia { get; set; }
        #endregion
    }
}
