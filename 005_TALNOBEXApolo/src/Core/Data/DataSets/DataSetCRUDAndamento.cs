/*
 * Declares the andamento tables and row type, and the adapters that read and write them with fixed
 * SQL. Only AndamentoDataTable declares its columns, and AndamentoRow turns each of those columns
 * into a typed property. Each adapter keeps its statements in Consultas. Each Get method passes a
 * position in that array, followed by values in the order the @ parameters appear in that
 * statement. The Andamento adapter also inserts and updates through InsertSql and UpdateSql.
 * Documentos_Anexados writes through the second entry of its Consultas array instead.
 */
#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
    using System;
    using System.Data;

    /// <summary>
    /// Tabelas dos andamentos (lançamento, parte dispositiva, documentos anexados, tipos).
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    public class DataSetCRUDAndamento : DataSet
    {
        /// <summary>
        /// Only DataSetName is set here, and the constructor adds none of the nested table classes
        /// to Tables.
        /// </summary>
        public DataSetCRUDAndamento()
        {
            this.DataSetName = "DataSetCRUDAndamento";
        }

        #region Tabelas

        /// <summary>
        /// Typed table whose rows are AndamentoRow. It is the only table in this set that lists its
        /// columns, which gives AndamentoRow's properties real columns to read and write.
        /// </summary>
        public class AndamentoDataTable : ApoloDataTable<AndamentoRow>
        {
            /// <summary>
            /// After the table name, the arguments alternate column name and CLR type. These names
            /// must match the strings AndamentoRow uses, because the DataRow indexer throws
            /// ArgumentException for a column the table lacks. The order matches the adapter's
            /// SELECT.
            /// </summary>
            public AndamentoDataTable() : base("Andamento", "Chave_ocorrencia", typeof(int), "Protocolo", typeof(int), "Cod_lotacao", typeof(string),
                "Data_andamento", typeof(DateTime), "Hora_digitacao", typeof(DateTime), "Data_digitacao", typeof(DateTime), "Cod_tipo_andamento", typeof(int),
                "Cod_usuario", typeof(int), "Descricao_ocorrencia", typeof(string), "Ultima_Atualizacao", typeof(DateTime), "Agendar", typeof(bool),
                "Tipo_lancamento", typeof(short), "Cod_juiz", typeof(int), "Corregedoria", typeof(bool), "Imprensa", typeof(bool), "Cod_Classe_Imprensa", typeof(int),
                "Ano_publicacao", typeof(short), "Seq_publicacao", typeof(int), "Impedir_Alt", typeof(bool), "Baixa_Estoque", typeof(bool), "Confirmado", typeof(bool),
                "visto_correicao", typeof(bool), "Divulgar", typeof(bool), "Padronizavel", typeof(bool), "Data_confirmacao", typeof(DateTime),
                "Cod_usuario_confirmacao", typeof(int), "Cod_usuario_inclusao", typeof(int), "confidencial", typeof(byte), "Cod_quem_pre_analisou", typeof(int)) { }
            /// <summary>
            /// The cast works only when NewRow builds AndamentoRow instances. AndamentoRow's
            /// constructor is internal and takes the DataRowBuilder that the table supplies.
            /// </summary>
            public AndamentoRow NewAndamentoRow() { return (AndamentoRow)this.NewRow(); }
            /// <summary>
            /// Rows.Add throws if the row already belongs to this table or to another one, so each
            /// row from NewAndamentoRow can be added only once.
            /// </summary>
            public void AddAndamentoRow(AndamentoRow row) { this.Rows.Add(row); }
        }

        /// <summary>
        /// Declares no columns. Its adapter's query returns andamento fields together with
        /// Tipo_andamento from Tipo_de_andamento and Numero_mandado and Cod_situacao from Mandados.
        /// </summary>
        public class AndamentoMandadoOnlineDataTable : ApoloDataTable<DataRow> { public AndamentoMandadoOnlineDataTable() : base("AndamentoMandadoOnline") { } }

        public class AndamentoParteDispositivaDataTable : ApoloDataTable<DataRow> { public AndamentoParteDispositivaDataTable() : base("AndamentoParteDispositiva") { } }

        public class Documentos_AnexadosDataTable : ApoloDataTable<DataRow> { public Documentos_AnexadosDataTable() : base("Documentos_Anexados") { } }

        public class Tipo_de_andamentoDataTable : ApoloDataTable<DataRow> { public Tipo_de_andamentoDataTable() : base("Tipo_de_andamento") { } }

        #endregion

        #region Linhas

        /// <summary>
        /// Typed view over one AndamentoDataTable row. Each getter reads through Campo&lt;T&gt;
        /// with the column name. Each setter writes straight through the DataRow indexer, which
        /// converts the value to the column's declared type or throws.
        /// </summary>
        public class AndamentoRow : ApoloDataRow
        {
            /// <summary>
            /// Internal, so code outside this assembly cannot build rows. Rows come from the
            /// table's NewRow path with its DataRowBuilder.
            /// </summary>
            internal AndamentoRow(DataRowBuilder rb) : base(rb) { }
            public int Chave_ocorrencia { get { return Campo<int>("Chave_ocorrencia"); } set { this["Chave_ocorrencia"] = value; } }
            public int Protocolo { get { return Campo<int>("Protocolo"); } set { this["Protocolo"] = value; } }
            public string Cod_lotacao { get { return Campo<string>("Cod_lotacao"); } set { this["Cod_lotacao"] = value; } }
            public DateTime Data_andamento { get { return Campo<DateTime>("Data_andamento"); } set { this["Data_andamento"] = value; } }
            public DateTime Hora_digitacao { get { return Campo<DateTime>("Hora_digitacao"); } set { this["Hora_digitacao"] = value; } }
            public DateTime Data_digitacao { get { return Campo<DateTime>("Data_digitacao"); } set { this["Data_digitacao"] = value; } }
            public int Cod_tipo_andamento { get { return Campo<int>("Cod_tipo_andamento"); } set { this["Cod_tipo_andamento"] = value; } }
            public int Cod_usuario { get { return Campo<int>("Cod_usuario"); } set { this["Cod_usuario"] = value; } }
            public string Descricao_ocorrencia { get { return Campo<string>("Descricao_ocorrencia"); } set { this["Descricao_ocorrencia"] = value; } }
            public DateTime Ultima_Atualizacao { get { return Campo<DateTime>("Ultima_Atualizacao"); } set { this["Ultima_Atualizacao"] = value; } }
            public bool Agendar { get { return Campo<bool>("Agendar"); } set { this["Agendar"] = value; } }
            public short Tipo_lancamento { get { return Campo<short>("Tipo_lancamento"); } set { this["Tipo_lancamento"] = value; } }
            public int Cod_juiz { get { return Campo<int>("Cod_juiz"); } set { this["Cod_juiz"] = value; } }
            public bool Corregedoria { get { return Campo<bool>("Corregedoria"); } set { this["Corregedoria"] = value; } }
            public bool Imprensa { get { return Campo<bool>("Imprensa"); } set { this["Imprensa"] = value; } }
            public int Cod_Classe_Imprensa { get { return Campo<int>("Cod_Classe_Imprensa"); } set { this["Cod_Classe_Imprensa"] = value; } }
            public short Ano_publicacao { get { return Campo<short>("Ano_publicacao"); } set { this["Ano_publicacao"] = value; } }
            public int Seq_publicacao { get { return Campo<int>("Seq_publicacao"); } set { this["Seq_publicacao"] = value; } }
            public bool Impedir_Alt { get { return Campo<bool>("Impedir_Alt"); } set { this["Impedir_Alt"] = value; } }
            public bool Baixa_Estoque { get { return Campo<bool>("Baixa_Estoque"); } set { this["Baixa_Estoque"] = value; } }
            public bool Confirmado { get { return Campo<bool>("Confirmado"); } set { this["Confirmado"] = value; } }
            public bool visto_correicao { get { return Campo<bool>("visto_correicao"); } set { this["visto_correicao"] = value; } }
            public bool Divulgar { get { return Campo<bool>("Divulgar"); } set { this["Divulgar"] = value; } }
            public bool Padronizavel { get { return Campo<bool>("Padronizavel"); } set { this["Padronizavel"] = value; } }
            public DateTime Data_confirmacao { get { return Campo<DateTime>("Data_confirmacao"); } set { this["Data_confirmacao"] = value; } }
            public int Cod_usuario_confirmacao { get { return Campo<int>("Cod_usuario_confirmacao"); } set { this["Cod_usuario_confirmacao"] = value; } }
            public int Cod_usuario_inclusao { get { return Campo<int>("Cod_usuario_inclusao"); } set { this["Cod_usuario_inclusao"] = value; } }
            /// <summary>
            /// confidencial is a byte, declared with typeof(byte) in the table constructor rather
            /// than as a bool. It is one of the columns that UpdateSql rewrites.
            /// </summary>
            public byte confidencial { get { return Campo<byte>("confidencial"); } set { this["confidencial"] = value; } }
            public int Cod_quem_pre_analisou { get { return Campo<int>("Cod_quem_pre_analisou"); } set { this["Cod_quem_pre_analisou"] = value; } }
        }

        #endregion
    }
}

namespace TALNOBEX.Apolo.Core.Data.DataSetCRUDAndamentoTableAdapters
{
    using System;
    using static TALNOBEX.Apolo.Core.Data.DataSetCRUDAndamento;

    /// <summary>
    /// Reads one andamento by key, inserts new andamentos, and rewrites a fixed subset of columns
    /// on existing ones.
    /// </summary>
    public class AndamentoTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // Returns the same 29 columns, in the same order, that AndamentoDataTable
                // declares. A key with no matching andamento yields an empty table.
                return new[] { @"SELECT Chave_ocorrencia, Protocolo, Cod_lotacao, Data_andamento, Hora_digitacao, Data_digitacao, Cod_tipo_andamento, Cod_usuario,
                        Descricao_ocorrencia, Ultima_Atualizacao, Agendar, Tipo_lancamento, Cod_juiz, Corregedoria, Imprensa, Cod_Classe_Imprensa, Ano_publicacao,
                        Seq_publicacao, Impedir_Alt, Baixa_Estoque, Confirmado, visto_correicao, Divulgar, Padronizavel, Data_confirmacao, Cod_usuario_confirmacao,
                        Cod_usuario_inclusao, confidencial, Cod_quem_pre_analisou
                    FROM Andamento WHERE Chave_ocorrencia = @Chave_ocorrencia" };
            }
        }

        protected override string InsertSql
        {
            get
            {
                // Writes every declared column except Chave_ocorrencia. The second statement then
                // returns the identity value that SQL Server generated in this scope, aliased as
                // Chave_ocorrencia, so the new key comes back from the same command.
                return @"INSERT INTO Andamento (Protocolo, Cod_lotacao, Data_andamento, Hora_digitacao, Data_digitacao, Cod_tipo_andamento, Cod_usuario, Descricao_ocorrencia,
                        Ultima_Atualizacao, Agendar, Tipo_lancamento, Cod_juiz, Corregedoria, Imprensa, Cod_Classe_Imprensa, Ano_publicacao, Seq_publicacao, Impedir_Alt,
                        Baixa_Estoque, Confirmado, visto_correicao, Divulgar, Padronizavel, Data_confirmacao, Cod_usuario_confirmacao, Cod_usuario_inclusao, confidencial,
                        Cod_quem_pre_analisou)
                    VALUES (@Protocolo, @Cod_lotacao, @Data_andamento, @Hora_digitacao, @Data_digitacao, @Cod_tipo_andamento, @Cod_usuario, @Descricao_ocorrencia,
                        @Ultima_Atualizacao, @Agendar, @Tipo_lancamento, @Cod_juiz, @Corregedoria, @Imprensa, @Cod_Classe_Imprensa, @Ano_publicacao, @Seq_publicacao, @Impedir_Alt,
                        @Baixa_Estoque, @Confirmado, @visto_correicao, @Divulgar, @Padronizavel, @Data_confirmacao, @Cod_usuario_confirmacao, @Cod_usuario_inclusao, @confidencial,
                        @Cod_quem_pre_analisou);
                    SELECT CONVERT(int, SCOPE_IDENTITY()) AS Chave_ocorrencia";
            }
        }

        protected override string UpdateSql
        {
            get
            {
                // Only eleven columns are rewritten. Changes to other AndamentoRow properties,
                // such as Agendar, Hora_digitacao or Cod_usuario_inclusao, are not written by this
                // statement. The row is found by @Original_Chave_ocorrencia, and the key never
                // appears in the SET list.
                return @"UPDATE Andamento SET Protocolo = @Protocolo, Cod_lotacao = @Cod_lotacao, Data_andamento = @Data_andamento, Cod_tipo_andamento = @Cod_tipo_andamento,
                        Cod_usuario = @Cod_usuario, Descricao_ocorrencia = @Descricao_ocorrencia, Ultima_Atualizacao = @Ultima_Atualizacao, Confirmado = @Confirmado,
                        Data_confirmacao = @Data_confirmacao, Cod_usuario_confirmacao = @Cod_usuario_confirmacao, confidencial = @confidencial
                    WHERE Chave_ocorrencia = @Original_Chave_ocorrencia";
            }
        }

        public AndamentoDataTable GetAndamentoByChaveOcorrencia(int chaveOcorrencia) { return this.Consultar<AndamentoDataTable>(0, chaveOcorrencia); }
    }

    /// <summary>
    /// Lists the unconfirmed andamentos linked to a lotação's mandados.
    /// </summary>
    public class AndamentoMandadoOnlineTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // The filter uses the mandado's Cod_lotacao, not the andamento's. Confirmado = 0
                // keeps only unconfirmed andamentos, and the inner joins drop any andamento
                // without a matching mandado or tipo. Results run newest first.
                return new[] { @"SELECT a.Chave_ocorrencia, a.Protocolo, a.Data_andamento, a.Cod_tipo_andamento, ta.Tipo_andamento, m.Numero_mandado, m.Cod_situacao
                    FROM Mandados m
                        INNER JOIN Andamento a ON a.Chave_ocorrencia = m.chave_ocorrencia
                        INNER JOIN Tipo_de_andamento ta ON ta.Cod_tipo_andamento = a.Cod_tipo_andamento
                    WHERE m.Cod_lotacao = @Cod_lotacao AND a.Confirmado = 0 ORDER BY a.Data_andamento DESC" };
            }
        }

        public AndamentoMandadoOnlineDataTable GetAndamentosMandadoOnline(string codLotacao) { return this.Consultar<AndamentoMandadoOnlineDataTable>(0, codLotacao); }
    }

    /// <summary>
    /// Returns Chave_ocorrencia and Descricao_ocorrencia from AndamentoParteDispositiva for one
    /// andamento key. The table class declares no columns of its own.
    /// </summary>
    public class AndamentoParteDispositivaTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas { get { return new[] { "SELECT Chave_ocorrencia, Descricao_ocorrencia FROM AndamentoParteDispositiva WHERE Chave_ocorrencia = @Chave_ocorrencia" }; } }

        public AndamentoParteDispositivaDataTable GetParteDispositiva(int chaveOcorrencia) { return this.Consultar<AndamentoParteDispositivaDataTable>(0, chaveOcorrencia); }
    }

    /// <summary>
    /// Reads an andamento's latest attachment that has not been removed, and writes new
    /// attachments. Position 0 of Consultas is a SELECT run through Consultar, and position 1 is an
    /// INSERT run through Executar.
    /// </summary>
    public class Documentos_AnexadosTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // The SELECT treats a NULL Desentranhado as 0, keeps only attachments that are not
                // removed, and takes the highest Id_anexo through TOP 1. The INSERT always writes
                // 0 as Id_documento and falls back to GETDATE() when @DataInclusao is NULL. It
                // always stamps Ultima_atualizacao with GETDATE() and copies Cod_comarca from the
                // TOP 1 row of Parametros.
                return new[] {
                    @"SELECT TOP 1 Id_anexo, Id_documento, Protocolo, Chave_ocorrencia, Descricao_doc_anexo, Documento_anexo, Nome_arquivo, Extensao_arquivo, DataInclusao
                        FROM Documentos_Anexados WHERE Chave_ocorrencia = @Chave_ocorrencia AND ISNULL(Desentranhado, 0) = 0 ORDER BY Id_anexo DESC",
                    @"INSERT INTO Documentos_Anexados (Id_documento, Protocolo, Chave_ocorrencia, Descricao_doc_anexo, Documento_anexo, DataInclusao, Nome_arquivo,
                            Extensao_arquivo, Hash, Cod_usuario_anexou, Desentranhado, GeradoNaComarca, Replicar, Cod_usuario_conferiu, Tipo_assinatura, Ultima_atualizacao, Cod_comarca)
                        VALUES (0, @Protocolo, @Chave_ocorrencia, @Descricao_doc_anexo, @Documento_anexo, ISNULL(@DataInclusao, GETDATE()), @Nome_arquivo,
                            @Extensao_arquivo, @Hash, @Cod_usuario_anexou, @Desentranhado, @GeradoNaComarca, @Replicar, @Cod_usuario_conferiu, @Tipo_assinatura, GETDATE(),
                            (SELECT TOP 1 Cod_comarca FROM Parametros))" };
            }
        }

        /// <summary>
        /// An andamento with no attachments, or with only removed ones, gives an empty table.
        /// </summary>
        public Documentos_AnexadosDataTable GetAndamentoArquivoAnterior(int chaveOcorrencia) { return this.Consultar<Documentos_AnexadosDataTable>(0, chaveOcorrencia); }

        /// <summary>
        /// Grava um arquivo anexado ao andamento. Os valores sem coluna em Documentos_Anexados
        /// (setor, nível de comunicado, localizador, MD5, conferência) não são gravados.
        /// </summary>
        public int Insert(int idUsuario, int protocolo, int chaveOcorrencia, string descricao, byte[] doc, DateTime? dataInclusao, int codOutroSetor, int codTipoUsuarioAnexou,
            int codNivelComunicado, string nome, string extensao, int localizador, byte[] hash, int codUsuario, DateTime? dataHashMd5, string hashMd5, bool desentranhado,
            int geradoNaComarca, bool replicar, int codUsuarioConferiu, byte tipoAssinatura, DateTime? dataConferiu)
        {
            // The arguments after the index follow the fourteen @ placeholders of the INSERT in
            // order. codUsuario fills @Cod_usuario_anexou. geradoNaComarca becomes a bool, so 0
            // stores false and any other value, such as 2, stores true.
            return this.Executar(1, protocolo, chaveOcorrencia, descricao, doc, Tipado(dataInclusao), nome, extensao, hash, codUsuario, desentranhado, geradoNaComarca != 0, replicar,
                codUsuarioConferiu, tipoAssinatura);
        }
    }

    /// <summary>
    /// Lists andamento types restricted to two fixed sets of group codes.
    /// </summary>
    public class Tipo_de_andamentoTableAdapter : ApoloTableAdapter
    {
        /// <summary>
        /// Ends with a space so that the WHERE text appended in Consultas forms valid SQL.
        /// </summary>
        private const string Select = "SELECT Cod_tipo_andamento, Tipo_andamento, Cod_grupo_andamento, seq_movimento FROM Tipo_de_andamento ";

        protected override string[] Consultas
        {
            get
            {
                // Position 0 filters on groups 31 and 32, and position 1 filters on groups 61, 62,
                // 63 and 85. Both are sorted by type name.
                return new[] {
                    Select + "WHERE Cod_grupo_andamento IN (31, 32) ORDER BY Tipo_andamento",
                    Select + "WHERE Cod_grupo_andamento IN (61, 62, 63, 85) ORDER BY Tipo_andamento" };
            }
        }

        /// <summary>
        /// Uses position 0, while GetTiposDeAndamentoMetaCNJ below uses position 1.
        /// </summary>
        public Tipo_de_andamentoDataTable GetTipoConclusao() { return this.Consultar<Tipo_de_andamentoDataTable>(0); }

        public Tipo_de_andamentoDataTable GetTiposDeAndamentoMetaCNJ() { return this.Consultar<Tipo_de_andamentoDataTable>(1); }
    }
}
