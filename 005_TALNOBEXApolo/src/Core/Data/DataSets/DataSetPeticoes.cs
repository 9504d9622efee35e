/*
 * Lists refused petitions, initial petitions registered but not yet distributed, and forms
 * expedited in a period, each through a query adapter over an untyped table named in the DataSet.
 * Two adapters keep a shared SELECT in a constant and build their Consultas entries by appending
 * different filters and orderings. The index each method passes decides which variant runs.
 */
#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
    using System;
    using System.Data;

    /// <summary>
    /// Petições recusadas, petições iniciais não distribuídas e documentos expedidos.
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    public class DataSetPeticoes : DataSet
    {
        public DataSetPeticoes()
        {
            this.DataSetName = "DataSetPeticoes";
        }

        public class DocumentosCadastradosDataTable : ApoloDataTable<DataRow> { public DocumentosCadastradosDataTable() : base("DocumentosCadastrados") { } }

        public class DocumentosNexpedDataTable : ApoloDataTable<DataRow> { public DocumentosNexpedDataTable() : base("DocumentosNexped") { } }

        public class DocumentosProtocoladosDataTable : ApoloDataTable<DataRow> { public DocumentosProtocoladosDataTable() : base("DocumentosProtocolados") { } }

        public class PeticoesRecusadasDataTable : ApoloDataTable<DataRow> { public PeticoesRecusadasDataTable() : base("PeticoesRecusadas") { } }
    }
}

namespace TALNOBEX.Apolo.Core.Data.DataSetPeticoesTableAdapters
{
    using System;
    using static TALNOBEX.Apolo.Core.Data.DataSetPeticoes;

    public class DocumentosCadastradosTableAdapter : ApoloTableAdapter
    {
        /// <summary>
        /// The shared base keeps initial protocols (tp.Tipo = 1) that are not linked to another
        /// protocol, not closed and not refused. It ends with a space so the appended ORDER BY or
        /// AND is separated from NULL; without it the text would run together into invalid SQL.
        /// </summary>
        private const string Select = @"SELECT d.Id_documento, d.Protocolo, d.Data_protocolo, d.Hora_protocolo, d.Cod_tipo_protocolo, tp.Tipo_protocolo, d.Requerente,
                d.Cod_situacao, d.Data_cadastrou, d.lotacao_responsavel, d.Cod_Comarca
            FROM Documentos d INNER JOIN Tipo_de_protocolo tp ON tp.Cod_tipo_protocolo = d.Cod_tipo_protocolo
            WHERE tp.Tipo = 1 AND d.Protocolo_vinculado IS NULL AND d.Data_encerramento IS NULL AND d.Motivo_Recusa IS NULL ";

        protected override string[] Consultas
        {
            get
            {
                return new[] {
                    Select + "ORDER BY d.Data_protocolo, d.Protocolo",
                    Select + "AND d.Data_protocolo BETWEEN @DataInicial AND @DataFinal ORDER BY d.Data_protocolo, d.Protocolo" };
            }
        }

        public DocumentosCadastradosDataTable GetDocumentosIniciaisCadastradosNaoDistribuidos() { return this.Consultar<DocumentosCadastradosDataTable>(0); }

        /// <summary>
        /// BETWEEN includes both dataInicial and dataFinal.
        /// </summary>
        public DocumentosCadastradosDataTable GetDocumentosIniciaisCadastradosNaoDistribuidosPorData(DateTime dataInicial, DateTime dataFinal) { return this.Consultar<DocumentosCadastradosDataTable>(1, dataInicial, dataFinal); }
    }

    public class DocumentosNexpedTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // The INNER JOIN drops expeditions whose form is missing, while the LEFT JOIN
                // keeps those whose protocol has no process and leaves their NumeroUnico null.
                return new[] { @"SELECT ed.IDExpedicaoDocumento, ed.Protocolo, p.NumeroUnico, ed.DataExpedicao, ef.Nome AS Formulario, ed.CodigoUsuario, ed.Cod_lotacao
                    FROM ExpedicaoDocumento ed
                        INNER JOIN ExpedicaoFormulario ef ON ef.IDExpedicaoFormulario = ed.IDExpedicaoFormulario
                        LEFT JOIN Processo p ON p.Protocolo = ed.Protocolo
                    WHERE ed.DataExpedicao BETWEEN @DataInicial AND @DataFinal AND ed.Cod_lotacao = @Cod_lotacao
                    ORDER BY ed.DataExpedicao" };
            }
        }

        public DocumentosNexpedDataTable GetDocumentosExpedidosNexped(DateTime dataInicial, DateTime dataFinal, string codLotacao) { return this.Consultar<DocumentosNexpedDataTable>(0, dataInicial, dataFinal, codLotacao); }
    }

    public class PeticoesRecusadasTableAdapter : ApoloTableAdapter
    {
        /// <summary>
        /// A refusal is marked by a non-null Motivo_Recusa, and every variant is limited to one
        /// comarca; this base also ends with a space for the appended text.
        /// </summary>
        private const string Select = @"SELECT d.Id_documento, d.Protocolo, d.Data_protocolo, d.Cod_tipo_protocolo, tp.Tipo_protocolo, d.Requerente, d.Motivo_Recusa,
                d.Data_encerramento, d.lotacao_responsavel, d.Protocolo_vinculado, d.Cod_Comarca
            FROM Documentos d INNER JOIN Tipo_de_protocolo tp ON tp.Cod_tipo_protocolo = d.Cod_tipo_protocolo
            WHERE d.Motivo_Recusa IS NOT NULL AND d.Cod_Comarca = @Cod_Comarca ";

        protected override string[] Consultas
        {
            get
            {
                // Variant 0 narrows the list to the responsible lotação, and variant 1 to initial
                // protocols, using the same tp.Tipo = 1 test as the undistributed documents; both
                // list the most recently closed first.
                return new[] {
                    Select + "AND d.lotacao_responsavel = @lotacao_responsavel ORDER BY d.Data_encerramento DESC",
                    Select + "AND tp.Tipo = 1 ORDER BY d.Data_encerramento DESC" };
            }
        }

        public PeticoesRecusadasDataTable GetPeticoesRecusadas(int codComarca, string codLotacao) { return this.Consultar<PeticoesRecusadasDataTable>(0, codComarca, codLotacao); }

        public PeticoesRecusadasDataTable GetPeticoesIniciaisRecusadas(int codComarca) { return this.Consultar<PeticoesRecusadasDataTable>(1, codComarca); }
    }
}
