namespace Reports
{
    /// <summary>
    /// JECRIM report: the filter chosen on the screen (business object DadosSocioEconomicoCulturalFiltro) and the
    /// totals BizJecrim returns (business object DadosSocioEconomicoCultural).
    /// </summary>
    public class RelatorioDadosSocioEconomicoCultural : RelatorioListagem
    {
        public RelatorioDadosSocioEconomicoCultural() : base("RelatorioDadosSocioEconomicoCultural", "JECRIM - DADOS SOCIOECONÔMICOS E CULTURAIS")
        {
            Listagem(Objeto("DadosSocioEconomicoCulturalFiltro"), "Filtro", "Inicio|Início", "Final", "Natureza", "UsoDrogas|Uso de Drogas", "Genero|Gênero");
            Listagem(Objeto("DadosSocioEconomicoCultural"), null, "Natureza", "UsuarioDeDrogas|Usuário de Drogas", "Escolaridade", "EstudaAtualmente|Estuda", "Trabalha", "TipoTrabalhador|Trabalhador", "Renda", "TipoMoradia|Moradia", "Beneficio|Benefício", "Quantidade", "Porcentagem|%");
        }
    }
}
