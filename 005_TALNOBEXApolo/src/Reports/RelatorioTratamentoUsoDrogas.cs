namespace Reports
{
    /// <summary>
    /// JECRIM report: the filter chosen on the screen (business object TratamentoUsoDrogasFiltro) and the
    /// totals BizJecrim returns (business object TratamentoUsoDrogas).
    /// </summary>
    public class RelatorioTratamentoUsoDrogas : RelatorioListagem
    {
        public RelatorioTratamentoUsoDrogas() : base("RelatorioTratamentoUsoDrogas", "JECRIM - TRATAMENTO DO USO DE DROGAS")
        {
            Listagem(Objeto("TratamentoUsoDrogasFiltro"), "Filtro", "Inicio|Início", "Final", "Procedimento", "Genero|Gênero", "Reicidente");
            Listagem(Objeto("TratamentoUsoDrogas"), null, "UsoAtualDrogas|Uso Atual", "RecursosParaUsoDroga|Recursos para o Uso", "Tratamento", "Modalidade", "FormaTratamento|Forma", "CondutaEquipe|Conduta da Equipe", "Total", "Porcentagem|%");
        }
    }
}
