namespace Reports
{
    /// <summary>
    /// JECRIM report: the filter chosen on the screen (business object TratamentoAbstinencia2Filtro) and the
    /// totals BizJecrim returns (business object TratamentoAbstinencia2).
    /// </summary>
    public class RelatorioTratamentoAbstinencia2 : RelatorioListagem
    {
        public RelatorioTratamentoAbstinencia2() : base("RelatorioTratamentoAbstinencia2", "JECRIM - TRATAMENTO E ABSTINÊNCIA II")
        {
            Listagem(Objeto("TratamentoAbstinencia2Filtro"), "Filtro", "Inicio|Início", "Final", "Procedimento", "UsoDrogas|Uso de Drogas", "Genero|Gênero", "TomaMedicamento|Toma Medicamento");
            Listagem(Objeto("TratamentoAbstinencia2"), null, "UsoAtualDrogas|Uso Atual", "FrequenciaUso|Frequência", "RecursosUsoDrogas|Recursos", "Tratamento", "Modalidade", "PermaneceuAbstinencia|Abstinência", "Total", "Porcentagem|%");
        }
    }
}
