namespace Reports
{
    /// <summary>
    /// JECRIM report: the filter chosen on the screen (business object UsoDrogasEsolaridadeFiltro) and the
    /// totals BizJecrim returns (business object UsoDrogasEsolaridade).
    /// </summary>
    public class RelatorioJecrimUsoDrogasEsolaridade : RelatorioListagem
    {
        public RelatorioJecrimUsoDrogasEsolaridade() : base("RelatorioJecrimUsoDrogasEsolaridade", "JECRIM - USO DE DROGAS E ESCOLARIDADE")
        {
            Listagem(Objeto("UsoDrogasEsolaridadeFiltro"), "Filtro", "Inicio|Início", "Final", "Procedimento", "Natureza", "UsoDrogas|Uso de Drogas", "Genero|Gênero", "Reicidente");
            Listagem(Objeto("UsoDrogasEsolaridade"), null, "Escolaridade", "StatusOcupacionalTrabalha|Trabalha", "TipoDeVinculo|Vínculo", "Renda", "IdadePrimeiraExperienciaUso|Idade do 1º Uso", "DrogaUsoAtual|Droga Atual", "Total", "Porcentagem|%");
        }
    }
}
