/*
 * Category with an ID and a name. LINQ to SQL's Column attribute marks the ID as primary key.
 */
using System.Data.Linq.Mapping;
using TALNOBEX.Apolo.Core.Biz;

namespace TALNOBEX.Apolo.Model.BensApreendidos
{
    public class BensApreendidosVLCategoria : IModel
    {
        [Column(IsPrimaryKey = true)]
        public int BensApreendidosVLCategoriaID { get; set; }

        public string Nome { get; set; }
    }
}
