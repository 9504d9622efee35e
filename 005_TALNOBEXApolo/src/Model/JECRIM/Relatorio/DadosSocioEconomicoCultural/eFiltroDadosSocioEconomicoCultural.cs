namespace TALNOBEX.Apolo.Model.JECRIM.Relatorio.DadosSocioEconomicoCultural
{
    /// <summary>
    /// Nulo is zero and applies no ordering. The other names give the grouping order.
    /// </summary>
    public enum eCombinacaoDadosSocioEconomicoCultural
    {
        /// <summary>
        /// Não ordena, pode ser confuso
        /// </summary>
        Nulo,

        Natureza_Procedimento_Usuario,
        Procedimento_Usuario_Natureza,
        Usuario_Natureza_Procedimento,
    }

    public enum eFiltroJecrimDadosSocioEconomicoCultural
    {
        Todos,
        SemDefinicaoUso,
        Sim,
        Nao
    }
}
