/*
 * Report result row of string columns plus Total and Porcentagem, paired with a filter class.
 */
namespace TALNOBEX.Apolo.Model.JECRIM.Relatorio.IdentificacaoProcedimentosDiversos
{
    public class IdentificacaoProcedimentosDiversos
    {
        public string Identificacao { get; set; }
        public string RelacaoEntreAsPartes { get; set; }
        /// <summary>
        /// Spelled Reincidente here, while the filter classes in the other report folders use
        /// Reicidente.
        /// </summary>
        public string Reincidente { get; set; }
        public string Escolaridade { get; set; }
        public string Trabalha { get; set; }
        public string Renda { get; set; }
        public string UsuarioDrogas { get; set; }
        public string DrogaUso { get; set; }
        public string CondutaEquipe { get; set; }
        public string Total { get; set; }
        public string Porcentagem { get; set; }
    }

    /// <summary>
    /// The filter carries only the date range, Procedimento and Natureza, with no drug-use or
    /// gender fields.
    /// </summary>
    public class IdentificacaoProcedimentosDiversosFiltro
    {
        public string Inicio { get; set; }
        public string Final { get; set; }
        public string Procedimento { get; set; }
        public string Natureza { get; set; }
    }
}
