/*
 * Holds an organ entry with an integer primary key and a name.
 */
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Model.BensApreendidos
{
    public class BensApreendidosOrgao : IModel
    {
        [Column(IsPrimaryKey = true)]
        public int BensApreendidosOrgaoID { get; set; }

        public string Nome { get; set; }
    }
}
