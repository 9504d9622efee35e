/*
 * A second version of the abstinence report, with its own namespace, result row and filter class.
 */
namespace TALNOBEX.Apolo.Model.JECRIM.Relatorio.TratamentoAbstinencia2
{
    public class RelatorioJecrimTratamentoAbstinencia2
    {
        public string UsoAtualDrogas { get; set; }

        public string FrequenciaUso { get; set; }

        public string RecursosUsoDrogas { get; set; }

        public string Tratamento { get; set; }

        public string Modalidade { get; set; }

        /// <summary>
        /// Named PermaneceuAbstinencia here, where the first version's row uses
        /// PermaneceuEmAbstinencia.
        /// </summary>
        public string PermaneceuAbstinencia { get; set; }

        public string Total { get; set; }

        public string Porcentagem { get; set; }

    }

    /// <summary>
    /// The class name ends in 2, so it does not clash with
    /// RelatorioJecrimTratamentoAbstinenciaFiltro. It also filters on different fields, including
    /// TomaMedicamento.
    /// </summary>
    public class RelatorioJecrimTratamentoAbstinenciaFiltro2
    {
        public string Inicio { get; set; }
        public string Final { get; set; }
        public string Procedimento { get; set; }
        public string UsoDrogas { get; set; }
        public string Genero { get; set; }
        public string TomaMedicamento { get; set; }
    }

}
