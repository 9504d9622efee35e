/*
 * Builds two sections, lots from HastaPublicaLoteLista and then goods from HastaPublicaFull. Each
 * has its own captioned header band and data band, added to the page in that order.
 */
namespace Reports
{
    /// <summary>
    /// Auction lots (HastaPublicaLoteLista) followed by the goods in them (HastaPublicaFull), as
    /// FormConsultaLote registers them.
    /// </summary>
    public class ReportPracaLeilaoLote : RelatorioListagem
    {
        public string Comarca;
        public string Lotacao;

        public ReportPracaLeilaoLote() : base("ReportPracaLeilaoLote", "LOTES DE PRAÇA E LEILÃO")
        {
            LinhaCabecalho("Comarca", "Comarca");
            LinhaCabecalho("Lotação", "Lotacao");
            // A captioned band gets a 1.1 cm header: the legend sits at 0.1 cm and the column
            // captions move down to 0.6 cm.
            Listagem(Tabela("HastaPublicaLoteLista"), "Lotes", "cod_lote|Lote", "TipoLote|Tipo", "QuantidadeLote|Bens", "data_agendamento|1ª Data",
                "data_segundo_agendamento|2ª Data", "Leiloeiro", "ValorAvaliacao|Avaliação", "ValorVenda|Venda", "Resultado");
            // The band counter names this legend Legenda2, which keeps it distinct from the first
            // band's Legenda1.
            Listagem(Tabela("HastaPublicaFull"), "Bens dos lotes", "Cod_Lote|Lote", "IdHastaPublica|Bem", "NumeroProcesso|Processo", "Descricao|Descrição",
                "DescricaoTipoBem|Tipo", "ValorAvaliacao|Avaliação", "Depositario|Depositário");
        }
    }
}
