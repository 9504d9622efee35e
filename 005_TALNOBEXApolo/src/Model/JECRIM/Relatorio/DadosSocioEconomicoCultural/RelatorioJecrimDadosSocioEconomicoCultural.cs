/*
 * Report result row and its filter. The row constructor sets Natureza and UsuarioDeDrogas to "".
 * Its other string columns, including Quantidade and Porcentagem, start as null.
 */
namespace TALNOBEX.Apolo.Model.JECRIM.Relatorio.DadosSocioEconomicoCultural
{
    public class RelatorioJecrimDadosSocioEconomicoCultural
    {
        public RelatorioJecrimDadosSocioEconomicoCultural()
        {
            // The chained assignment sets both properties to "". Escolaridade and the others stay
            // null until assigned.
            Natureza = UsuarioDeDrogas = "";
        }

        public string Natureza { get; set; }
        public string UsuarioDeDrogas { get; set; }
        public string Escolaridade { get; set; }
        public string EstudaAtualmente { get; set; }
        public string Trabalha { get; set; }
        public string TipoTrabalhador { get; set; }
        public string Renda { get; set; }
        public string TipoMoradia { get; set; }
        public string Beneficio { get; set; }
        /// <summary>
        /// Quantidade is a string here, unlike the int Quantidade in the natureza and procedimento
        /// report row.
        /// </summary>
        public string Quantidade { get; set; }
        public string Porcentagem { get; set; }
    }

    public class RelatorioJecrimDadosSocioEconomicoCulturalFiltro
    {
        /// <summary>
        /// The filter has no Procedimento field, unlike several other filters in this folder.
        /// </summary>
        public string Inicio { get; set; }
        public string Final { get; set; }
        public string Natureza { get; set; }
        public string UsoDrogas { get; set; }
        public string Genero { get; set; }
    }
}
