/*
 * Filter class and result row for a report. All members are strings, including the count and the
 * percentage.
 */
namespace TALNOBEX.Apolo.Model.JECRIM.Relatorio.UsoDrogasEscolaridade
{
    /// <summary>
    /// The class names are spelled Esolaridade, and code that uses them must match that spelling.
    /// </summary>
    public class RelatorioJecrimUsoDrogasEsolaridadeFiltro
    {
        public string Inicio { get; set; }
        public string Final { get; set; }
        public string Procedimento { get; set; }
        public string Natureza { get; set; }
        public string UsoDrogas { get; set; }
        public string Genero { get; set; }
        public string Reicidente { get; set; }
    }

    public class RelatorioJecrimUsoDrogasEsolaridade
    {
        public string Escolaridade { get; set; }
        public string StatusOcupacionalTrabalha { get; set; }
        public string TipoDeVinculo { get; set; }
        public string Renda { get; set; }
        public string IdadePrimeiraExperienciaUso { get; set; }
        public string DrogaUsoAtual { get; set; }
        /// <summary>
        /// Total and Porcentagem are text, so any formatting happens before they are stored.
        /// </summary>
        public string Total { get; set; }
        public string Porcentagem { get; set; }

    }

}
