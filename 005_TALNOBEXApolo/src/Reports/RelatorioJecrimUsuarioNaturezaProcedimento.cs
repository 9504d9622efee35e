namespace Reports
{
    /// <summary>
    /// JECRIM report: the filter chosen on the screen (business object UsuarioNaturezaProcedimentoFiltro) and the
    /// totals BizJecrim returns (business object UsuarioNaturezaProcedimento).
    /// </summary>
    public class RelatorioJecrimUsuarioNaturezaProcedimento : RelatorioListagem
    {
        public RelatorioJecrimUsuarioNaturezaProcedimento() : base("RelatorioJecrimUsuarioNaturezaProcedimento", "JECRIM - USUÁRIO, NATUREZA E PROCEDIMENTO")
        {
            Listagem(Objeto("UsuarioNaturezaProcedimentoFiltro"), "Filtro", "Inicio|Início", "Final", "Procedimento", "Natureza", "Identificacao|Identificação", "UsoDrogas|Uso de Drogas");
            Listagem(Objeto("UsuarioNaturezaProcedimento"), null, "Natureza", "Procedimento", "UsuarioDeDrogas|Usuário de Drogas", "Quantidade");
        }
    }
}
