/*
 * Value-list entry whose VitimaDeViolenciaTipoID key matches the value key of the
 * VitimaDeViolenciaTipo link rows in JecrimRelacionamentoInterpessoal, with a Nome text.
 */
using Linq = System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Transactions;

namespace TALNOBEX.Apolo.Model.JECRIM.ValueList
{
    public class JecrimVlVitimaDeViolenciaTipo : IModel
    {
        #region Public Properties
        [Linq::Mapping.Column(
            IsPrimaryKey = true
        )]

        public int VitimaDeViolenciaTipoID { get; set; }


        public string Nome { get; set; }
        #endregion
    }
}
