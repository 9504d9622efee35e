/*
 * Report result row and its filter. Every field in the row is a string, including Total and
 * Porcentagem. The filter class carries the chosen filter values as strings too.
 */
namespace TALNOBEX.Apolo.Model.JECRIM.Relatorio.DadosComportamentaisESaude
{
    public class RelatorioJecrimDadosComportamentaisESaude
    {
        public string PossuiProblemaSaude { get; set; }
        public string TomaMedicamento { get; set; }
        public string HouveProblemaComJustica { get; set; }
        public string PacientePsiquiatrico { get; set; }
        public string CondutaEquipe { get; set; }
        public string TM { get; set; }
        public string HistTmFamilia { get; set; }
        /// <summary>
        /// Total and Porcentagem are strings, so any formatting or rounding happens before they
        /// reach this row.
        /// </summary>
        public string Total { get; set; }
        public string Porcentagem { get; set; }
    }

    public class RelatorioJecrimDadosComportamentaisESaudeFiltro
    {
        /// <summary>
        /// Inicio and Final are plain strings, so checking their format falls to whatever code uses
        /// them.
        /// </summary>
        public string Inicio { get; set; }
        public string Final { get; set; }
        public string Procedimento { get; set; }
        public string Natureza { get; set; }
        public string UsoDrogas { get; set; }
        public string Genero { get; set; }
    }    
}
