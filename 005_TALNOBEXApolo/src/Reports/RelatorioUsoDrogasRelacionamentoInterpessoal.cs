namespace Reports
{
    /// <summary>
    /// JECRIM report: the filter chosen on the screen (business object UsoDrogasRelacionamentoInterpessoalFiltro) and the
    /// totals BizJecrim returns (business object UsoDrogasRelacionamentoInterpessoal).
    /// </summary>
    public class RelatorioUsoDrogasRelacionamentoInterpessoal : RelatorioListagem
    {
        public RelatorioUsoDrogasRelacionamentoInterpessoal() : base("RelatorioUsoDrogasRelacionamentoInterpessoal", "JECRIM - USO DE DROGAS E RELACIONAMENTO INTERPESSOAL")
        {
            Listagem(Objeto("UsoDrogasRelacionamentoInterpessoalFiltro"), "Filtro", "Inicio|Início", "Final", "Procedimento", "Genero|Gênero", "TomaMedicamento|Toma Medicamento", "EstadoCivil|Estado Civil", "Filhos", "TipoDroga|Droga");
            Listagem(Objeto("UsoDrogasRelacionamentoInterpessoal"), null, "FrequenciaUso|Frequência", "Tratamento", "ImpactoVidaFamiliar|Vida Familiar", "ImpactoVidaSocial|Vida Social", "ImpactoVidaFinanceira|Vida Financeira", "HouveProblemaComJustica|Problema com a Justiça", "CondutaEquipe|Conduta da Equipe", "Total", "Porcentagem|%");
        }
    }
}
