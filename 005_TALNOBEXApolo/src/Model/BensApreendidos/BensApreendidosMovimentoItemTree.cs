/*
 * Plain tree node for one item under a movement, holding display values only.
 */
namespace TALNOBEX.Apolo.Model.BensApreendidos
{
    public class BensApreendidosMovimentoItemTree
    {
        public int BensApreendidosItemID { get; set; }

        public int BensApreendidosMovimentoItemID { get; set; }

        public string Descricao { get; set; }

        /// <summary>
        /// A string, not an int, so any count formatting is done before it is stored here.
        /// </summary>
        public string Quantidade { get; set; }
    }
}
