namespace TALNOBEX.Apolo.Model.JECRIM.Relatorio.UsuarioNaturezaProcedimento
{
    /// <summary>
    /// Same members as the socio-economic combination enum, but a distinct type.
    /// </summary>
    public enum eCombinacaoUsuarioNaturezaProcedimento
    {
        /// <summary>
        /// Não ordena, pode ser confuso
        /// </summary>
        Nulo,

        Natureza_Procedimento_Usuario,
        Procedimento_Usuario_Natureza,
        Usuario_Natureza_Procedimento,
    }

    public enum eFiltroJecrimUsuarioNaturezaProcedimento
    {
        Todos,
        SemDefinicaoUso,
        Sim,
        Nao
    }
}
