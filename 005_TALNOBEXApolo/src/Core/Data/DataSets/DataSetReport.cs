/*
 * Supplies the data behind the correição reports and the judgment list of a lotação. The reports
 * cover counts per recommendation, per situation and per generated andamento, an overall summary,
 * and the processes included or left out. Each adapter runs one or two read-only statements
 * against untyped tables named in the DataSet. Most are keyed by Numero_correicao, so a report is
 * built by calling several adapters with the same correição number.
 */
#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
    using System;
    using System.Data;

    /// <summary>
    /// Dados dos relatórios da correição e da lista de processos para julgamento.
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    public class DataSetReport : DataSet
    {
        public DataSetReport()
        {
            this.DataSetName = "DataSetReport";
        }

        /// <summary>
        /// Shares its name with the table in DataSetPadroes but is a separate nested class; this
        /// one is filled with counts per legend.
        /// </summary>
        public class CorreicaoxLegendaDataTable : ApoloDataTable<DataRow> { public CorreicaoxLegendaDataTable() : base("CorreicaoxLegenda") { } }

        public class CorreicaoxProcessosDataTable : ApoloDataTable<DataRow> { public CorreicaoxProcessosDataTable() : base("CorreicaoxProcessos") { } }

        public class correicaoSituacaoProcessoDataTable : ApoloDataTable<DataRow> { public correicaoSituacaoProcessoDataTable() : base("correicaoSituacaoProcesso") { } }

        public class ProcessoJulgamentoDataTable : ApoloDataTable<DataRow> { public ProcessoJulgamentoDataTable() : base("ProcessoJulgamento") { } }

        public class processosNaoCorreicionadosDataTable : ApoloDataTable<DataRow> { public processosNaoCorreicionadosDataTable() : base("processosNaoCorreicionados") { } }

        public class SumarioDataTable : ApoloDataTable<DataRow> { public SumarioDataTable() : base("Sumario") { } }

        public class sumarioImpulsionamentoDataTable : ApoloDataTable<DataRow> { public sumarioImpulsionamentoDataTable() : base("sumarioImpulsionamento") { } }
    }
}

namespace TALNOBEX.Apolo.Core.Data.DataSetReportTableAdapters
{
    using System;
    using static TALNOBEX.Apolo.Core.Data.DataSetReport;

    public class CorreicaoxLegendaTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // Counts the processes of one correição per recommendation; the INNER JOIN leaves
                // out any process whose cod_recomendacao matches no legend, such as a null one.
                // For example, three processes with code 1 and one with code 2 give the rows (1,
                // 3) and (2, 1).
                return new[] { @"SELECT l.Cod_Tipo_Legenda, l.Tipo_Legenda, COUNT(*) AS Quantidade
                    FROM CorreicaoxProcessos cp INNER JOIN CorreicaoxLegenda l ON l.Cod_Tipo_Legenda = cp.cod_recomendacao
                    WHERE cp.Numero_correicao = @Numero_correicao GROUP BY l.Cod_Tipo_Legenda, l.Tipo_Legenda ORDER BY l.Cod_Tipo_Legenda" };
            }
        }

        public CorreicaoxLegendaDataTable GetDatabyRecomendacao(int numeroCorreicao) { return this.Consultar<CorreicaoxLegendaDataTable>(0, numeroCorreicao); }
    }

    public class CorreicaoxProcessosTableAdapter : ApoloTableAdapter
    {
        /// <summary>
        /// Processo is joined with INNER JOIN, so a correição entry whose protocol has no process
        /// is dropped. The LEFT JOINs keep rows whose legend, situation, andamento type, lotação or
        /// process type is missing and leave those names null. NumeroUnico appears twice, once
        /// under the alias numeroProcesso. The text ends with a space for the appended clauses.
        /// </summary>
        private const string Select = @"SELECT cp.Numero_correicao, cp.Protocolo, p.NumeroUnico, p.Cod_lotacao, cp.Data_inclusao, cp.cod_recomendacao, l.Tipo_Legenda,
                cp.Cod_situacao, csp.situacao, cp.Em_ordem, cp.obs, cp.cod_and_gerado, ta.Tipo_andamento, cp.cod_destinatario, cp.Cod_usuario_correicao,
                p.NumeroUnico AS numeroProcesso, tp.Tipo_processo, p.Data_Distribuicao, lo.Lotacao
            FROM CorreicaoxProcessos cp
                INNER JOIN Processo p ON p.Protocolo = cp.Protocolo
                LEFT JOIN Tipo_de_Processo tp ON tp.Cod_tipo_processo = p.Cod_tipo_processo AND tp.Cod_tipo_feito = p.Cod_tipo_feito
                LEFT JOIN Lotacao lo ON lo.Cod_lotacao = p.Cod_lotacao
                LEFT JOIN CorreicaoxLegenda l ON l.Cod_Tipo_Legenda = cp.cod_recomendacao
                LEFT JOIN correicaoSituacaoProcesso csp ON csp.cod_situacao = cp.Cod_situacao
                LEFT JOIN Tipo_de_andamento ta ON ta.Cod_tipo_andamento = cp.cod_and_gerado
            WHERE cp.Numero_correicao = @Numero_correicao ";

        protected override string[] Consultas
        {
            // Variant 1 adds the situation filter after @Numero_correicao, which matches the
            // argument order in GetCorreicaoxProcessosbySituacao.
            get { return new[] { Select + "ORDER BY cp.Protocolo", Select + "AND cp.Cod_situacao = @Cod_situacao ORDER BY cp.Protocolo" }; }
        }

        public CorreicaoxProcessosDataTable GetCorreicaoxProcessos(int numeroCorreicao) { return this.Consultar<CorreicaoxProcessosDataTable>(0, numeroCorreicao); }

        public CorreicaoxProcessosDataTable GetCorreicaoxProcessosbySituacao(int numeroCorreicao, int codSituacao) { return this.Consultar<CorreicaoxProcessosDataTable>(1, numeroCorreicao, codSituacao); }
    }

    public class correicaoSituacaoProcessoTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // Works like the legend count but groups by situation and sorts by the situation's
                // name rather than its code.
                return new[] { @"SELECT csp.cod_situacao, csp.situacao, COUNT(*) AS Quantidade
                    FROM CorreicaoxProcessos cp INNER JOIN correicaoSituacaoProcesso csp ON csp.cod_situacao = cp.Cod_situacao
                    WHERE cp.Numero_correicao = @Numero_correicao GROUP BY csp.cod_situacao, csp.situacao ORDER BY csp.situacao" };
            }
        }

        public correicaoSituacaoProcessoDataTable GetDataByCorreicao(int numeroCorreicao) { return this.Consultar<correicaoSituacaoProcessoDataTable>(0, numeroCorreicao); }
    }

    public class ProcessoJulgamentoTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // Entries with IDMotivoExclusao set are left out. The INNER JOIN on
                // Tipo_de_Processo needs both the type and the feito codes to match, so a process
                // without that pair is dropped, while a missing CNJ class only leaves desc_classe
                // null. Rows follow OrdemJulgamento.
                return new[] { @"SELECT pj.IDProcessoJulgamento, pj.OrdemJulgamento, pj.Cod_comarca, pj.Protocolo, pj.Data_inclusao, p.NumeroUnico, p.Cod_lotacao, cc.desc_classe
                    FROM ProcessoJulgamento pj
                        INNER JOIN Processo p ON p.Protocolo = pj.Protocolo
                        INNER JOIN Tipo_de_Processo tp ON p.Cod_tipo_processo = tp.Cod_tipo_processo AND p.Cod_tipo_feito = tp.Cod_tipo_feito
                        LEFT JOIN Classes_CNJ cc ON cc.seq_classe = tp.Seq_Classe_CNJ
                    WHERE pj.Cod_comarca = @Cod_comarca AND p.Cod_lotacao = @Cod_lotacao AND pj.IDMotivoExclusao IS NULL
                    ORDER BY pj.OrdemJulgamento" };
            }
        }

        public ProcessoJulgamentoDataTable GetProcessoJulgamentoLista(int codComarca, string codLotacao) { return this.Consultar<ProcessoJulgamentoDataTable>(0, codComarca, codLotacao); }
    }

    public class processosNaoCorreicionadosTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // Lists the open processes of the lotação (those with no Data_encerramento) that
                // have no CorreicaoxProcessos row for this correição; NOT EXISTS runs that check
                // for each protocol.
                return new[] { @"SELECT p.Protocolo, p.NumeroUnico, p.Cod_lotacao, p.Data_Distribuicao, e.Escaninho
                    FROM Processo p LEFT JOIN Escaninho e ON e.Cod_escaninho = p.Cod_escaninho
                    WHERE p.Cod_lotacao = @Cod_lotacao AND p.Data_encerramento IS NULL
                        AND NOT EXISTS (SELECT 1 FROM CorreicaoxProcessos cp WHERE cp.Numero_correicao = @Numero_correicao AND cp.Protocolo = p.Protocolo)
                    ORDER BY p.Protocolo" };
            }
        }

        public processosNaoCorreicionadosDataTable GetProcessosNaoCorreicionados(int numeroCorreicao, string codLotacao) { return this.Consultar<processosNaoCorreicionadosDataTable>(0, codLotacao, numeroCorreicao); }
    }

    public class SumarioTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // The statement aggregates without GROUP BY, so exactly one row comes back: for
                // entries whose Em_ordem values are 1, 0 and 1, TotalProcessos is 3 and EmOrdem is
                // 2. Null and 0 both count as no recommendation or no generated andamento. For a
                // correição with no entries, TotalProcessos is 0 and the SUM columns are NULL.
                return new[] { @"SELECT COUNT(*) AS TotalProcessos,
                        SUM(CASE WHEN Em_ordem = 1 THEN 1 ELSE 0 END) AS EmOrdem,
                        SUM(CASE WHEN cod_recomendacao IS NOT NULL AND cod_recomendacao <> 0 THEN 1 ELSE 0 END) AS ComRecomendacao,
                        SUM(CASE WHEN chave_and_gerado IS NOT NULL AND chave_and_gerado <> 0 THEN 1 ELSE 0 END) AS Impulsionados
                    FROM CorreicaoxProcessos WHERE Numero_correicao = @Numero_correicao" };
            }
        }

        public SumarioDataTable GetTotalizacao(int numeroCorreicao) { return this.Consultar<SumarioDataTable>(0, numeroCorreicao); }
    }

    public class sumarioImpulsionamentoTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // The INNER JOIN counts only entries whose cod_and_gerado matches an andamento
                // type, grouped by that type and sorted by its name.
                return new[] { @"SELECT ta.Cod_tipo_andamento, ta.Tipo_andamento, COUNT(*) AS Quantidade
                    FROM CorreicaoxProcessos cp INNER JOIN Tipo_de_andamento ta ON ta.Cod_tipo_andamento = cp.cod_and_gerado
                    WHERE cp.Numero_correicao = @Numero_correicao GROUP BY ta.Cod_tipo_andamento, ta.Tipo_andamento ORDER BY ta.Tipo_andamento" };
            }
        }

        public sumarioImpulsionamentoDataTable GetImpulsionamentos(int numeroCorreicao) { return this.Consultar<sumarioImpulsionamentoDataTable>(0, numeroCorreicao); }
    }
}
