namespace Reports
{
    /// <summary>
    /// JECRIM report: the filter chosen on the screen (business object DadosComportamentaisESaudeFiltro) and the
    /// totals BizJecrim returns (business object DadosComportamentaisESaude).
    /// </summary>
    public class RelatorioDadosComportamentaisESaude : RelatorioListagem
    {
        public RelatorioDadosComportamentaisESaude() : base("RelatorioDadosComportamentaisESaude", "JECRIM - DADOS COMPORTAMENTAIS E DE SAÚDE")
        {
            Listagem(Objeto("DadosComportamentaisESaudeFiltro"), "Filtro", "Inicio|Início", "Final", "Procedimento", "Natureza", "UsoDrogas|Uso de Drogas", "Genero|Gênero");
            Listagem(Objeto("DadosComportamentaisESaude"), null, "PossuiProblemaSaude|Problema de Saúde", "TomaMedicamento|Medicamento", "HouveProblemaComJustica|Problema com a Justiça", "PacientePsiquiatrico|Psiquiátrico", "CondutaEquipe|Conduta da Equipe", "TM", "HistTmFamilia|Histórico TM Família", "Total", "Porcentagem|%");
        }
    }
}
