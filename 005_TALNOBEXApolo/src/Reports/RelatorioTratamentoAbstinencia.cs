namespace Reports
{
    /// <summary>
    /// JECRIM report: the filter chosen on the screen (business object TratamentoAbstinenciaFiltro) and the
    /// totals BizJecrim returns (business object TratamentoAbstinencia).
    /// </summary>
    public class RelatorioTratamentoAbstinencia : RelatorioListagem
    {
        public RelatorioTratamentoAbstinencia() : base("RelatorioTratamentoAbstinencia", "JECRIM - TRATAMENTO E ABSTINÊNCIA")
        {
            Listagem(Objeto("TratamentoAbstinenciaFiltro"), "Filtro", "Inicio|Início", "Final", "Tratamento", "Modalidade", "Genero|Gênero");
            Listagem(Objeto("TratamentoAbstinencia"), null, "UsoAtualDrogas|Uso Atual", "HouveIntervencaoDaJustica|Intervenção da Justiça", "PermaneceuEmAbstinencia|Abstinência", "MotivoDaRecaida|Motivo da Recaída", "FatorQueMantemUso|Fator que Mantém o Uso", "Total", "Porcentagem|%");
        }
    }
}
