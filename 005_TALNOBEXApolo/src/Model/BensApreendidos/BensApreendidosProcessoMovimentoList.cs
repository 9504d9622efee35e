/*
 * Plain data holder for a seized-item movement row, with both dates kept as strings rather than
 * DateTime.
 */
namespace TALNOBEX.Apolo.Model.BensApreendidos
{
    public class BensApreendidosProcessoMovimentoList
    {
        public int BensApreendidosMovimentoID { get; set; }

        public string NumeroOficio { get; set; }

        public string Leitura { get; set; }

        public string TipoOficio { get; set; }

        public string DataRecebimento { get; set; }

        public string DataOficio { get; set; }
    }
}
