/*
 * Builds the inventory report of cases pending in the lotação. Five header lines read the public
 * fields below by name. One list over the InventarioLancamentoObrigatorio table follows, with five
 * columns; each "Coluna|Título" entry splits into a data column and a caption.
 */
namespace Reports
{
    /// <summary>
    /// Inventory: cases not yet checked that are in the lotação, with escaninho and sub-escaninho.
    /// </summary>
    public class RelInventarioLancamentoObrigatorio : RelatorioListagem
    {
        /// <summary>
        /// LinhaCabecalho reads these fields through the report indexer by their exact names, so
        /// renaming a field breaks its header line.
        /// </summary>
        public string Portaria;
        public string Comarca;
        public string Lotacao;
        public string DataInicio;
        public string DataFim;
        public int TotalPendente;
        public int TotalInconsistente;
        public int TotalLancado;

        public RelInventarioLancamentoObrigatorio() : base("RelInventarioLancamentoObrigatorio", "RELATÓRIO INVENTÁRIO - PENDENTES NA LOTAÇÃO")
        {
            LinhaCabecalho("Comarca", "Comarca");
            LinhaCabecalho("Lotação", "Lotacao");
            LinhaCabecalho("Portaria", "Portaria");
            LinhaCabecalho("Início", "DataInicio");
            LinhaCabecalho("Fim", "DataFim");
            Listagem(Tabela("InventarioLancamentoObrigatorio"), null, "Lotacao|Lotação", "Protocolo", "Tipo_processo|Tipo do Processo", "Escaninho", "SubEscaninho|Subescaninho");
        }
    }
}
