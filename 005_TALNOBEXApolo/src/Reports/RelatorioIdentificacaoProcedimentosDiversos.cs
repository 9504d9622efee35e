namespace Reports
{
    /// <summary>
    /// JECRIM report: the filter chosen on the screen (business object IdentificacaoProcedimentosDiversosFiltro) and the
    /// totals BizJecrim returns (business object IdentificacaoProcedimentosDiversos).
    /// </summary>
    public class RelatorioIdentificacaoProcedimentosDiversos : RelatorioListagem
    {
        public RelatorioIdentificacaoProcedimentosDiversos() : base("RelatorioIdentificacaoProcedimentosDiversos", "JECRIM - IDENTIFICAÇÃO EM PROCEDIMENTOS DIVERSOS")
        {
            Listagem(Objeto("IdentificacaoProcedimentosDiversosFiltro"), "Filtro", "Inicio|Início", "Final", "Procedimento", "Natureza");
            Listagem(Objeto("IdentificacaoProcedimentosDiversos"), null, "Identificacao|Identificação", "RelacaoEntreAsPartes|Relação entre as Partes", "Reincidente", "Escolaridade", "Trabalha", "Renda", "UsuarioDrogas|Usuário de Drogas", "DrogaUso|Droga", "CondutaEquipe|Conduta da Equipe", "Total", "Porcentagem|%");
        }
    }
}
