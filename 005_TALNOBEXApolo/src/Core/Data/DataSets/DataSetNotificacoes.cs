/*
 * Declares the DataSet for indicator notifications and the adapters that read and change them.
 * They cover a notification and its processes, the notification list for a lotação, the messages
 * exchanged, their attachments and the count of unread messages. IndicadoresNotificacao and
 * IndicadoresNotificacaoMensagem declare typed columns, and their row classes read and write those
 * same column names, so the names must stay in step on both sides. Each adapter keeps its SQL in
 * Consultas and passes a position in that array, plus the values in query order, to Consultar for
 * reads or to Executar for writes.
 */
#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
    using System;
    using System.Data;

    /// <summary>
    /// Notificações de indicadores recebidas pela lotação e as mensagens trocadas sobre elas
    /// (banco da comarca).
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    public class DataSetNotificacoes : DataSet
    {
        public DataSetNotificacoes()
        {
            this.DataSetName = "DataSetNotificacoes";
        }

        #region Tabelas

        public class AnexoDataTable : ApoloDataTable<DataRow> { public AnexoDataTable() : base("Anexo") { } }

        public class IndicadoresNotificacaoDataTable : ApoloDataTable<IndicadoresNotificacaoRow>
        {
            /// <summary>
            /// After the table name come a column name and its type, here Status as int.
            /// IndicadoresNotificacaoRow.Status reads and writes that column by the same name.
            /// </summary>
            public IndicadoresNotificacaoDataTable() : base("IndicadoresNotificacao", "Status", typeof(int)) { }
        }

        public class IndicadoresNotificacaoMensagemDataTable : ApoloDataTable<IndicadoresNotificacaoMensagemRow>
        {
            /// <summary>
            /// These three name/type pairs back the three properties of
            /// IndicadoresNotificacaoMensagemRow.
            /// </summary>
            public IndicadoresNotificacaoMensagemDataTable() : base("IndicadoresNotificacaoMensagem", "IDIndicadoresNotificacaoMensagem", typeof(int),
                "Destinatario", typeof(int), "Status", typeof(int)) { }
        }

        public class IndicadoresNotificacaoProcessoDataTable : ApoloDataTable<DataRow> { public IndicadoresNotificacaoProcessoDataTable() : base("IndicadoresNotificacaoProcesso") { } }

        public class ListaIndicadoresAtivosDataTable : ApoloDataTable<DataRow> { public ListaIndicadoresAtivosDataTable() : base("ListaIndicadoresAtivos") { } }

        public class NotificacaoMensagemDataTable : ApoloDataTable<DataRow> { public NotificacaoMensagemDataTable() : base("NotificacaoMensagem") { } }

        public class ParametrosDataTable : ApoloDataTable<DataRow> { public ParametrosDataTable() : base("Parametros") { } }

        public class QuantidadeMensagemNaoLidaDataTable : ApoloDataTable<DataRow> { public QuantidadeMensagemNaoLidaDataTable() : base("QuantidadeMensagemNaoLida") { } }

        #endregion

        #region Linhas

        public class IndicadoresNotificacaoRow : ApoloDataRow
        {
            internal IndicadoresNotificacaoRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Reads through Campo&lt;int&gt; and writes through the row indexer, in both cases
            /// using the column name declared in the table's constructor.
            /// </summary>
            public int Status { get { return Campo<int>("Status"); } set { this["Status"] = value; } }
        }

        public class IndicadoresNotificacaoMensagemRow : ApoloDataRow
        {
            internal IndicadoresNotificacaoMensagemRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Each property pairs with a column declared in
            /// IndicadoresNotificacaoMensagemDataTable, so renaming one without the other breaks
            /// the lookup.
            /// </summary>
            public int IDIndicadoresNotificacaoMensagem { get { return Campo<int>("IDIndicadoresNotificacaoMensagem"); } set { this["IDIndicadoresNotificacaoMensagem"] = value; } }
            public int Destinatario { get { return Campo<int>("Destinatario"); } set { this["Destinatario"] = value; } }
            public int Status { get { return Campo<int>("Status"); } set { this["Status"] = value; } }
        }

        #endregion
    }
}

namespace TALNOBEX.Apolo.Core.Data.DataSetNotificacoesTableAdapters
{
    using System;
    using static TALNOBEX.Apolo.Core.Data.DataSetNotificacoes;

    public class AnexoTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            // The attachment bytes are stored in the message row itself, so they are fetched by
            // message id. The message list selects only NomeAnexo and leaves the content to this
            // query.
            get { return new[] { "SELECT IDIndicadoresNotificacaoMensagem, Anexo, NomeAnexo FROM IndicadoresNotificacaoMensagem WHERE IDIndicadoresNotificacaoMensagem = @IDIndicadoresNotificacaoMensagem" }; }
        }

        public AnexoDataTable GetAnexo(int idMensagem) { return this.Consultar<AnexoDataTable>(0, idMensagem); }
    }

    public class IndicadoresNotificacaoTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // Position 0 reads a notification by id. Position 1 is the update that
                // UpdateStatusNotificacao runs through Executar, and it touches only that id.
                return new[] {
                    "SELECT IDIndicadoresNotificacao, IDIndicadores, Cod_Lotacao, DataNotificacao, Status FROM IndicadoresNotificacao WHERE IDIndicadoresNotificacao = @IDIndicadoresNotificacao",
                    "UPDATE IndicadoresNotificacao SET Status = 2 WHERE IDIndicadoresNotificacao = @IDIndicadoresNotificacao" };
            }
        }

        public IndicadoresNotificacaoDataTable GetIndicadoresNotificacaoByIDIndicadoresNotificacao(int idNotificacao) { return this.Consultar<IndicadoresNotificacaoDataTable>(0, idNotificacao); }

        /// <summary>Marca a notificação como lida (status 2).</summary>
        public int UpdateStatusNotificacao(int idNotificacao) { return this.Executar(1, idNotificacao); }
    }

    public class IndicadoresNotificacaoMensagemTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // Messages come oldest first by DataEnvio. Anexo is left out, so listing a
                // conversation does not load attachment content.
                return new[] { @"SELECT IDIndicadoresNotificacaoMensagem, IDIndicadoresNotificacao, Mensagem, Matricula, DataEnvio, Status, Destinatario, NomeAnexo
                    FROM IndicadoresNotificacaoMensagem WHERE IDIndicadoresNotificacao = @IDIndicadoresNotificacao ORDER BY DataEnvio" };
            }
        }

        public IndicadoresNotificacaoMensagemDataTable GetIndicadoresNotificacaoMensagem(int idNotificacao) { return this.Consultar<IndicadoresNotificacaoMensagemDataTable>(0, idNotificacao); }
    }

    public class IndicadoresNotificacaoProcessoTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // The inner join on Processo drops notified protocols that have no process row.
                // The left joins keep a process even when ChaveOcorrenciaNotificacao matches no
                // movement or the process has no escaninho, leaving those columns null.
                return new[] { @"SELECT np.IDIndicadoresNotificacaoProcesso, np.IDIndicadoresNotificacao, np.Protocolo, np.ChaveOcorrenciaNotificacao, p.Cod_lotacao AS Cod_Lotacao,
                        a.Data_andamento, ta.Tipo_andamento, e.Escaninho
                    FROM IndicadoresNotificacaoProcesso np
                        INNER JOIN Processo p ON p.Protocolo = np.Protocolo
                        LEFT JOIN Andamento a ON a.Chave_ocorrencia = np.ChaveOcorrenciaNotificacao
                        LEFT JOIN Tipo_de_andamento ta ON ta.Cod_tipo_andamento = a.Cod_tipo_andamento
                        LEFT JOIN Escaninho e ON e.Cod_escaninho = p.Cod_escaninho
                    WHERE np.IDIndicadoresNotificacao = @IDIndicadoresNotificacao ORDER BY np.Protocolo" };
            }
        }

        public IndicadoresNotificacaoProcessoDataTable GetIndicadoresNotificacaoProcessoByIDIndicadoresNotificacao(int idNotificacao) { return this.Consultar<IndicadoresNotificacaoProcessoDataTable>(0, idNotificacao); }
    }

    public class ListaIndicadoresAtivosTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // Passing 0 for @Cod_tipo_lotacao switches the type filter off. For example,
                // tipoLotacao 0 returns every notification of the lotação, while 3 keeps only
                // those whose lotação has Cod_tipo_lotacao 3. QuantidadeProcessos is counted per
                // notification and is 0 when it has no processes. Notifications whose Cod_Lotacao
                // is not in Lotacao are dropped by the inner join.
                return new[] { @"SELECT n.IDIndicadoresNotificacao, n.IDIndicadores, n.Cod_Lotacao, n.DataNotificacao, n.Status,
                        (SELECT COUNT(*) FROM IndicadoresNotificacaoProcesso np WHERE np.IDIndicadoresNotificacao = n.IDIndicadoresNotificacao) AS QuantidadeProcessos
                    FROM IndicadoresNotificacao n INNER JOIN Lotacao l ON l.Cod_lotacao = n.Cod_Lotacao
                    WHERE n.Cod_Lotacao = @Cod_Lotacao AND (@Cod_tipo_lotacao = 0 OR l.Cod_tipo_lotacao = @Cod_tipo_lotacao)
                    ORDER BY n.DataNotificacao DESC" };
            }
        }

        public ListaIndicadoresAtivosDataTable GetListaIndicadoresAtivos(string codLotacao, short tipoLotacao) { return this.Consultar<ListaIndicadoresAtivosDataTable>(0, codLotacao, tipoLotacao); }
    }

    public class NotificacaoMensagemTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // Position 0 takes the message with the highest IDIndicadoresNotificacaoMensagem
                // as the latest, not the one with the latest DataEnvio. Position 1 inserts with
                // its columns in the same order as Insert's parameters. Position 2 deletes one
                // message by id.
                return new[] {
                    @"SELECT TOP 1 IDIndicadoresNotificacaoMensagem, IDIndicadoresNotificacao, Mensagem, Matricula, DataEnvio, Status, Destinatario
                        FROM IndicadoresNotificacaoMensagem WHERE IDIndicadoresNotificacao = @IDIndicadoresNotificacao ORDER BY IDIndicadoresNotificacaoMensagem DESC",
                    @"INSERT INTO IndicadoresNotificacaoMensagem (IDIndicadoresNotificacao, Mensagem, Matricula, DataEnvio, Status, Destinatario, Anexo, NomeAnexo)
                        VALUES (@IDIndicadoresNotificacao, @Mensagem, @Matricula, @DataEnvio, @Status, @Destinatario, @Anexo, @NomeAnexo)",
                    "DELETE FROM IndicadoresNotificacaoMensagem WHERE IDIndicadoresNotificacaoMensagem = @IDIndicadoresNotificacaoMensagem" };
            }
        }

        /// <summary>
        /// The query yields no row when the notification has no messages yet.
        /// </summary>
        public NotificacaoMensagemDataTable GetUltimaMensagemEnviada(int idNotificacao) { return this.Consultar<NotificacaoMensagemDataTable>(0, idNotificacao); }

        public int Insert(int idNotificacao, string mensagem, string matricula, DateTime dataEnvio, int status, int destinatario, byte[] anexo, string nomeAnexo)
        {
            // The eight values go in the order of the VALUES list. Swapping two of the same type,
            // such as status and destinatario, would store them in the wrong columns without any
            // error.
            return this.Executar(1, idNotificacao, mensagem, matricula, dataEnvio, status, destinatario, anexo, nomeAnexo);
        }

        /// <summary>
        /// Deletes by message id, so the attachment stored in that row is removed with it.
        /// </summary>
        public int Delete(int idMensagem) { return this.Executar(2, idMensagem); }
    }

    public class ParametrosTableAdapter : ApoloTableAdapter
    {
        /// <summary>
        /// There is no WHERE clause, so every row of Parametros is returned.
        /// </summary>
        protected override string[] Consultas { get { return new[] { "SELECT Cod_comarca, Comarca FROM Parametros" }; } }

        public ParametrosDataTable GetParametros() { return this.Consultar<ParametrosDataTable>(0); }
    }

    public class QuantidadeMensagemNaoLidaTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // COUNT without GROUP BY always yields one row, so a notification with no unread
                // messages gives quantidadeNaoLido 0 rather than no row. Only messages with Status
                // 1 and Destinatario 1 are counted.
                return new[] { @"SELECT COUNT(*) AS quantidadeNaoLido FROM IndicadoresNotificacaoMensagem
                    WHERE IDIndicadoresNotificacao = @IDIndicadoresNotificacao AND Status = 1 AND Destinatario = 1" };
            }
        }

        public QuantidadeMensagemNaoLidaDataTable GetQuantidadeMensagemNaoLidaByIDIndicadoresNotificacao(int idNotificacao) { return this.Consultar<QuantidadeMensagemNaoLidaDataTable>(0, idNotificacao); }
    }
}
