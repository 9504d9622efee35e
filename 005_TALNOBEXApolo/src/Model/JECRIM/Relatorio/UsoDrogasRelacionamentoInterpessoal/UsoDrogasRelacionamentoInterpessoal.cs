/*
 * Report result row of string columns plus Total and Porcentagem, paired with a filter class.
 */
namespace TALNOBEX.Apolo.Model.JECRIM.Relatorio.UsoDrogasRelacionamentoInterpessoal
{
    public class UsoDrogasRelacionamentoInterpessoal
    {
        public string FrequenciaUso { get; set; }
        public string Tratamento { get; set; }
        public string ImpactoVidaFamiliar { get; set; }
        public string ImpactoVidaSocial { get; set; }
        public string ImpactoVidaFinanceira { get; set; }
        public string HouveProblemaComJustica { get; set; }
        public string CondutaEquipe { get; set; }
        public string Total { get; set; }        
        public string Porcentagem { get; set; }
    }

    /// <summary>
    /// This filter covers more fields than most in this folder group: EstadoCivil, Filhos,
    /// TipoDroga and TomaMedicamento sit beside Genero and Procedimento.
    /// </summary>
    public class UsoDrogasRelacionamentoInterpessoalFiltro
    {
        public string Inicio { get; set; }
        public string Final { get; set; }
        public string Genero { get; set; }
        public string Procedimento { get; set; }
        public string TomaMedicamento { get; set; }
        public string EstadoCivil { get; set; }
        public string Filhos { get; set; }
        /// <summary>
        /// Like the other filter fields, it is a string, so an unset value stays null.
        /// </summary>
        public string TipoDroga { get; set; }
    }
}
