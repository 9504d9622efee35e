/*
 * Builds the listing of auction goods from the HastaPublicaFull table. Five header lines read the
 * public fields by name, and nine columns each take 27.7 / 9 ≈ 3.08 cm.
 */
namespace Reports
{
    /// <summary>
    /// List of auction goods (HastaPublicaFull) with the search criteria FormConsultaBens passes.
    /// </summary>
    public class ReportGenericoPracaLeilao : RelatorioListagem
    {
        public string Comarca;
        public string Lotacao;
        public string TipoRelatorio;
        public string informacaoAdicional;
        public string dadosAdicionais;

        public ReportGenericoPracaLeilao() : base("ReportGenericoPracaLeilao", "PRAÇA E LEILÃO")
        {
            LinhaCabecalho("Relatório", "TipoRelatorio");
            LinhaCabecalho("Comarca", "Comarca");
            LinhaCabecalho("Lotação", "Lotacao");
            // A null label prints the field's value alone, with no "Label: " prefix, so these
            // lines show their text as the caller sets it.
            LinhaCabecalho(null, "informacaoAdicional");
            LinhaCabecalho(null, "dadosAdicionais");
            Listagem(Tabela("HastaPublicaFull"), null, "IdHastaPublica|Código", "NumeroProcesso|Processo", "Descricao|Descrição", "DescricaoTipoBem|Tipo",
                "dataAvaliacao|Avaliação", "ValorAvaliacao|Valor", "Cod_Lote|Lote", "Resultado", "Lotacao|Lotação");
        }
    }
}
