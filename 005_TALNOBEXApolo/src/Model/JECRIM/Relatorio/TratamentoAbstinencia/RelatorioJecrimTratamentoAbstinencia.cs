/*
 * Report result row of string columns with Total and Porcentagem, paired with a filter class of
 * strings.
 */
namespace TALNOBEX.Apolo.Model.JECRIM.Relatorio.TratamentoAbstinencia
{
    public class RelatorioJecrimTratamentoAbstinencia
    {
        public string UsoAtualDrogas { get; set; }

        public string HouveIntervencaoDaJustica { get; set; }

        public string PermaneceuEmAbstinencia { get; set; }

        public string MotivoDaRecaida { get; set; }

        public string FatorQueMantemUso { get; set; }

        public string Total { get; set; }

        public string Porcentagem { get; set; }

    }

    /// <summary>
    /// This filter has Tratamento and Modalidade but no Procedimento, unlike most other filters in
    /// this folder group.
    /// </summary>
    public class RelatorioJecrimTratamentoAbstinenciaFiltro
    {
        public string Inicio { get; set; }
        public string Final { get; set; }
        public string Tratamento { get; set; }
        public string Genero { get; set; }
        public string Modalidade { get; set; }
    }

}
