/*
 * Builds the inventory per procedure nature. Its rows come from a business object, not a table, so
 * the data band binds to the object's generated Guid instead of a source name.
 */
namespace Reports
{
    /// <summary>
    /// Inventory: cases not checked, per procedure nature (business object AnaliticoTipoProcedimento).
    /// </summary>
    public class RelInventarioTipoProcedimento : RelatorioListagem
    {
        public string Portaria;
        public string Comarca;
        public string Lotacao;
        public string DataInicio;
        public string DataFim;
        public int TotalPendente;
        public int TotalInconsistente;
        public int TotalLancado;

        public RelInventarioTipoProcedimento() : base("RelInventarioTipoProcedimento", "RELATÓRIO INVENTÁRIO - POR TIPO DE PROCEDIMENTO")
        {
            // The page header starts at 0.8 cm, and each of these four lines adds 0.5 cm: 0.8 + 4
            // × 0.5 = 2.8 cm.
            LinhaCabecalho("Comarca", "Comarca");
            LinhaCabecalho("Lotação", "Lotacao");
            LinhaCabecalho("Portaria", "Portaria");
            LinhaCabecalho("Total lançado", "TotalLancado");
            Listagem(Objeto("AnaliticoTipoProcedimento"), null, "descricao|Natureza", "protocolo|Protocolo", "desc_classe|Classe", "escaninho|Escaninho",
                "sub_escaninho|Subescaninho", "lancado|Lançado");
        }
    }
}
