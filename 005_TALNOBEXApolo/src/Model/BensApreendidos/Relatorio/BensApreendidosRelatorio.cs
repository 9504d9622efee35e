/*
 * Report row whose fields, including the code, quantity and date, are all held as strings.
 */
namespace TALNOBEX.Apolo.Model.BensApreendidos.Relatorio
{
    public class BensApreendidosRelatorio
    {
        public string Codigo { get; set; }

        public string Descricao { get; set; }

        public string Quantidade { get; set; }

        public string DataCadastro { get; set; }

        public string Complemento { get; set; }

        public string Localizacao { get; set; }

        public string Protocolo { get; set; }
    }
}
