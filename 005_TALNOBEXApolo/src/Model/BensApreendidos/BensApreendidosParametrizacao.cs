/*
 * Holds one settings row with an integer primary key and a printer name.
 */
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Model.BensApreendidos
{
    public class BensApreendidosParametrizacao : IModel
    {
        [Column(IsPrimaryKey = true)]
        public int BensApreendidosParametrizacaoID { get; set; }

        public string NomeImpressora { get; set; }
    }
}
