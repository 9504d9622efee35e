namespace Reports
{
    /// <summary>
    /// JECRIM report: the filter chosen on the screen (business object RelatorioHistoricoUsoDrogasFiltro) and the
    /// totals BizJecrim returns (business object RelatorioHistoricoUsoDrogas).
    /// </summary>
    public class ReportJecrimRelatorioHistoricoUsoDrogas : RelatorioListagem
    {
        public ReportJecrimRelatorioHistoricoUsoDrogas() : base("ReportJecrimRelatorioHistoricoUsoDrogas", "JECRIM - HISTÓRICO DE USO DE DROGAS")
        {
            Listagem(Objeto("RelatorioHistoricoUsoDrogasFiltro"), "Filtro", "Inicio|Início", "Final", "Procedimento", "Natureza", "UsoDrogas|Uso de Drogas", "ProblemaSaudePorUsoDeDrogas|Problema de Saúde", "Genero|Gênero", "Reicidente");
            Listagem(Objeto("RelatorioHistoricoUsoDrogas"), null, "Escolaridade", "DrogaFaixaIdade|Droga / Faixa de Idade", "UsoAtualDrogas|Uso Atual", "SabeAlgoSobreADrogaQueUsa|Conhece a Droga", "VeUsoDeDrogasComoProblema|Vê como Problema", "Total", "Porcentagem|%");
        }
    }
}
