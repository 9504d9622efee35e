/*
 * Builds the report of lotação cases held elsewhere, from the InventarioPorDestinatario table. The
 * header shows comarca, lotação, portaria and the period, read by field name.
 */
namespace Reports
{
    /// <summary>
    /// Inventory: cases of the lotação that are with another holder (InventarioPorDestinatario).
    /// </summary>
    public class RelInventarioNaLotacao : RelatorioListagem
    {
        public string Portaria;
        public string Comarca;
        public string Lotacao;
        public string DataInicio;
        public string DataFim;
        public int TotalPendente;
        public int TotalInconsistente;
        public int TotalLancado;

        public RelInventarioNaLotacao() : base("RelInventarioNaLotacao", "RELATÓRIO INVENTÁRIO - PROCESSOS FORA DA LOTAÇÃO")
        {
            LinhaCabecalho("Comarca", "Comarca");
            LinhaCabecalho("Lotação", "Lotacao");
            LinhaCabecalho("Portaria", "Portaria");
            LinhaCabecalho("Início", "DataInicio");
            LinhaCabecalho("Fim", "DataFim");
            // Six columns share 27.7 cm (a 29.7 cm page minus two 1 cm margins), about 4.62 cm
            // each. If Data_andamento holds a DateTime, it prints as dd/MM/yyyy.
            Listagem(Tabela("InventarioPorDestinatario"), null, "Destino", "Protocolo", "Tipo_processo|Tipo do Processo", "Data_andamento|Data",
                "Cabecalho|Referência", "DestinoEspecifico|Detalhe");
        }
    }
}
