/*
 * Declares this set's general-purpose tables and the adapters that fill them from SQL Server.
 * Tables that list columns pair with a typed row class: its properties read through Campo<T> and
 * write through the DataRow indexer. Every adapter keeps its statements in Consultas, and each Get
 * method passes a position in that array plus values in the order the @ parameters appear. Several
 * adapters build their variants from a shared private Select prefix ending in a space, appending
 * WHERE or ORDER BY text. Alertas_Processo, Alertas_ProcessoFisico and Rol_culpados also supply
 * InsertSql, which returns the new identity, and UpdateSql.
 */
#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
    using System;
    using System.Data;

    /// <summary>
    /// Tabelas de uso geral do Apolo (alertas, andamentos, correição, lotações, rol dos culpados...).
    /// Tabelas sem colunas declaradas recebem as colunas da consulta do adaptador.
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    public class DataSetCRUDApolo : DataSet
    {
        /// <summary>
        /// Only DataSetName is set here, and the constructor adds none of the nested table classes
        /// to Tables.
        /// </summary>
        public DataSetCRUDApolo()
        {
            this.DataSetName = "DataSetCRUDApolo";
        }

        #region Tabelas

        /// <summary>
        /// Columns match Alertas_ProcessoRow and the Alertas_ProcessoTableAdapter SELECT in name
        /// and order. Each alert is tied to both a protocolo and a document.
        /// </summary>
        public class Alertas_ProcessoDataTable : ApoloDataTable<Alertas_ProcessoRow>
        {
            public Alertas_ProcessoDataTable() : base("Alertas_Processo", "Protocolo", typeof(int), "Id_documento", typeof(int), "Cod_Alerta", typeof(int),
                "Alerta", typeof(string), "Ativo", typeof(bool), "Cod_Lotacao", typeof(string), "Cod_Lotacao_Destino", typeof(string), "Alerta_automatico", typeof(bool)) { }
            /// <summary>
            /// The cast succeeds only when NewRow builds Alertas_ProcessoRow instances.
            /// </summary>
            public Alertas_ProcessoRow NewAlertas_ProcessoRow() { return (Alertas_ProcessoRow)this.NewRow(); }
            /// <summary>
            /// Rows.Add throws if the row already belongs to this table or to another one.
            /// </summary>
            public void AddAlertas_ProcessoRow(Alertas_ProcessoRow row) { this.Rows.Add(row); }
        }

        /// <summary>
        /// Same shape as Alertas_ProcessoDataTable without Id_documento, so these alerts hang off
        /// the protocolo alone.
        /// </summary>
        public class Alertas_ProcessoFisicoDataTable : ApoloDataTable<Alertas_ProcessoFisicoRow>
        {
            public Alertas_ProcessoFisicoDataTable() : base("Alertas_ProcessoFisico", "Protocolo", typeof(int), "Cod_Alerta", typeof(int),
                "Alerta", typeof(string), "Ativo", typeof(bool), "Cod_Lotacao", typeof(string), "Cod_Lotacao_Destino", typeof(string), "Alerta_automatico", typeof(bool)) { }
            public Alertas_ProcessoFisicoRow NewAlertas_ProcessoFisicoRow() { return (Alertas_ProcessoFisicoRow)this.NewRow(); }
            public void AddAlertas_ProcessoFisicoRow(Alertas_ProcessoFisicoRow row) { this.Rows.Add(row); }
        }

        public class AndamentosDataTable : ApoloDataTable<DataRow> { public AndamentosDataTable() : base("Andamentos") { } }

        public class Assuntos_CNJDataTable : ApoloDataTable<DataRow> { public Assuntos_CNJDataTable() : base("Assuntos_CNJ") { } }

        public class CorreicaoDataTable : ApoloDataTable<DataRow> { public CorreicaoDataTable() : base("Correicao") { } }

        public class CorreicaoxLegendaDataTable : ApoloDataTable<DataRow> { public CorreicaoxLegendaDataTable() : base("CorreicaoxLegenda") { } }

        public class CorreicaoxProcessosDataTable : ApoloDataTable<DataRow> { public CorreicaoxProcessosDataTable() : base("CorreicaoxProcessos") { } }

        public class correicaoSituacaoProcessoDataTable : ApoloDataTable<DataRow> { public correicaoSituacaoProcessoDataTable() : base("correicaoSituacaoProcesso") { } }

        public class correicaoxUsuariosDataTable : ApoloDataTable<DataRow> { public correicaoxUsuariosDataTable() : base("correicaoxUsuarios") { } }

        public class DocumentosDataTable : ApoloDataTable<DataRow> { public DocumentosDataTable() : base("Documentos") { } }

        public class EscaninhoDataTable : ApoloDataTable<DataRow> { public EscaninhoDataTable() : base("Escaninho") { } }

        public class EstadoDataTable : ApoloDataTable<DataRow> { public EstadoDataTable() : base("Estado") { } }

        public class EtiquetasDataTable : ApoloDataTable<DataRow> { public EtiquetasDataTable() : base("Etiquetas") { } }

        public class Lotacao1DataTable : ApoloDataTable<DataRow> { public Lotacao1DataTable() : base("Lotacao1") { } }

        /// <summary>
        /// Declares three columns, while LotacaoTableAdapter selects nine. Only these three have
        /// typed properties on LotacaoRow.
        /// </summary>
        public class LotacaoDataTable : ApoloDataTable<LotacaoRow>
        {
            public LotacaoDataTable() : base("Lotacao", "Cod_lotacao", typeof(string), "Lotacao", typeof(string), "CentralPracaLeilao", typeof(bool)) { }
        }

        public class OutrasEntidadesDataTable : ApoloDataTable<OutrasEntidadesRow>
        {
            public OutrasEntidadesDataTable() : base("OutrasEntidades", "Cod_Entidade", typeof(int), "Nome_Entidade", typeof(string)) { }
        }

        public class ParametrosDataTable : ApoloDataTable<ParametrosRow>
        {
            public ParametrosDataTable() : base("Parametros", "Comarca", typeof(string), "Cod_comarca", typeof(int)) { }
            /// <summary>
            /// Lookups are by name, and DataColumnCollection returns null for a missing name
            /// instead of throwing.
            /// </summary>
            public DataColumn ComarcaColumn { get { return this.Columns["Comarca"]; } }
            public DataColumn Cod_comarcaColumn { get { return this.Columns["Cod_comarca"]; } }
        }

        /// <summary>
        /// NumeroProcesso is not a stored column. ProcessoTableAdapter builds it in SQL, and
        /// NumeroUnico may be DBNull, which IsNumeroUnicoNull checks.
        /// </summary>
        public class ProcessoDataTable : ApoloDataTable<ProcessoRow>
        {
            public ProcessoDataTable() : base("Processo", "Protocolo", typeof(int), "Cod_lotacao", typeof(string), "NumeroProcesso", typeof(string), "NumeroUnico", typeof(string)) { }
        }

        /// <summary>
        /// Declares only Cod_lotacao. The report query returns joined descriptions, EstadoCivil,
        /// Sexo and Situacao, in place of their codes.
        /// </summary>
        public class ReportRolCulpadosDataTable : ApoloDataTable<ReportRolCulpadosRow>
        {
            public ReportRolCulpadosDataTable() : base("ReportRolCulpados", "Cod_lotacao", typeof(string)) { }
        }

        public class Rol_culpadosDataTable : ApoloDataTable<Rol_culpadosRow>
        {
            /// <summary>
            /// Columns follow the Rol_culpadosTableAdapter SELECT in the same order, and
            /// Rol_culpadosRow exposes each one as a typed property.
            /// </summary>
            public Rol_culpadosDataTable() : base("Rol_culpados", "*chave_rol", typeof(int), "Cod_lotacao", typeof(string), "Protocolo", typeof(int), "Ano", typeof(string),
                "Numero", typeof(int), "cod_parte", typeof(int), "Nome", typeof(string), "Data_Nascimento", typeof(DateTime), "Cod_estado_civil", typeof(short),
                "Naturalidade", typeof(string), "Uf_naturalidade", typeof(string), "Sexo", typeof(string), "Nome_pai", typeof(string), "Nome_mae", typeof(string),
                "Data_condenacao", typeof(DateTime), "Pena", typeof(string), "Seq_transmissao", typeof(int), "Enquadramento", typeof(string), "situacao", typeof(int)) { }
            public Rol_culpadosRow NewRol_culpadosRow() { return (Rol_culpadosRow)this.NewRow(); }
            public void AddRol_culpadosRow(Rol_culpadosRow row) { this.Rows.Add(row); }
        }

        public class Rol_culpados_situacaoDataTable : ApoloDataTable<Rol_culpados_situacaoRow>
        {
            public Rol_culpados_situacaoDataTable() : base("Rol_culpados_situacao", "chave_situacao", typeof(int), "descricao", typeof(string)) { }
        }

        public class Tipo_de_andamentoDataTable : ApoloDataTable<DataRow> { public Tipo_de_andamentoDataTable() : base("Tipo_de_andamento") { } }

        public class UsuariosDataTable : ApoloDataTable<DataRow> { public UsuariosDataTable() : base("Usuarios") { } }

        public class UsuariosFullDataTable : ApoloDataTable<DataRow> { public UsuariosFullDataTable() : base("UsuariosFull") { } }

        public class VersaoBaseDataTable : ApoloDataTable<DataRow> { public VersaoBaseDataTable() : base("VersaoBase") { } }

        #endregion

        #region Linhas

        /// <summary>
        /// Each getter reads through Campo&lt;T&gt; with the column name. Each setter writes
        /// straight through the DataRow indexer, which throws ArgumentException for a name the
        /// table lacks.
        /// </summary>
        public class Alertas_ProcessoRow : ApoloDataRow
        {
            internal Alertas_ProcessoRow(DataRowBuilder rb) : base(rb) { }
            public int Protocolo { get { return Campo<int>("Protocolo"); } set { this["Protocolo"] = value; } }
            public int Id_documento { get { return Campo<int>("Id_documento"); } set { this["Id_documento"] = value; } }
            public int Cod_Alerta { get { return Campo<int>("Cod_Alerta"); } set { this["Cod_Alerta"] = value; } }
            public string Alerta { get { return Campo<string>("Alerta"); } set { this["Alerta"] = value; } }
            public bool Ativo { get { return Campo<bool>("Ativo"); } set { this["Ativo"] = value; } }
            public string Cod_Lotacao { get { return Campo<string>("Cod_Lotacao"); } set { this["Cod_Lotacao"] = value; } }
            public string Cod_Lotacao_Destino { get { return Campo<string>("Cod_Lotacao_Destino"); } set { this["Cod_Lotacao_Destino"] = value; } }
            public bool Alerta_automatico { get { return Campo<bool>("Alerta_automatico"); } set { this["Alerta_automatico"] = value; } }
        }

        public class Alertas_ProcessoFisicoRow : ApoloDataRow
        {
            internal Alertas_ProcessoFisicoRow(DataRowBuilder rb) : base(rb) { }
            public int Protocolo { get { return Campo<int>("Protocolo"); } set { this["Protocolo"] = value; } }
            public int Cod_Alerta { get { return Campo<int>("Cod_Alerta"); } set { this["Cod_Alerta"] = value; } }
            public string Alerta { get { return Campo<string>("Alerta"); } set { this["Alerta"] = value; } }
            public bool Ativo { get { return Campo<bool>("Ativo"); } set { this["Ativo"] = value; } }
            public string Cod_Lotacao { get { return Campo<string>("Cod_Lotacao"); } set { this["Cod_Lotacao"] = value; } }
            public string Cod_Lotacao_Destino { get { return Campo<string>("Cod_Lotacao_Destino"); } set { this["Cod_Lotacao_Destino"] = value; } }
            public bool Alerta_automatico { get { return Campo<bool>("Alerta_automatico"); } set { this["Alerta_automatico"] = value; } }
        }

        public class LotacaoRow : ApoloDataRow
        {
            internal LotacaoRow(DataRowBuilder rb) : base(rb) { }
            public string Cod_lotacao { get { return Campo<string>("Cod_lotacao"); } set { this["Cod_lotacao"] = value; } }
            public string Lotacao { get { return Campo<string>("Lotacao"); } set { this["Lotacao"] = value; } }
            public bool CentralPracaLeilao { get { return Campo<bool>("CentralPracaLeilao"); } set { this["CentralPracaLeilao"] = value; } }
        }

        public class OutrasEntidadesRow : ApoloDataRow
        {
            internal OutrasEntidadesRow(DataRowBuilder rb) : base(rb) { }
            public int Cod_Entidade { get { return Campo<int>("Cod_Entidade"); } set { this["Cod_Entidade"] = value; } }
            public string Nome_Entidade { get { return Campo<string>("Nome_Entidade"); } set { this["Nome_Entidade"] = value; } }
        }

        /// <summary>
        /// Cod_comarca goes through Convert.ToString, so an int 42 reads back as "42", and a null
        /// or DBNull from Campo reads as an empty string. Its setter stores a string into an int
        /// column, and the DataRow conversion rejects any non-numeric text.
        /// </summary>
        public class ParametrosRow : ApoloDataRow
        {
            internal ParametrosRow(DataRowBuilder rb) : base(rb) { }
            public string Comarca { get { return Campo<string>("Comarca"); } set { this["Comarca"] = value; } }
            /// <summary>Código da comarca como texto (a coluna é inteira, como no banco).</summary>
            public string Cod_comarca { get { return Convert.ToString(Campo<object>("Cod_comarca")); } set { this["Cod_comarca"] = value; } }
        }

        /// <summary>
        /// Only four columns are declared. NumeroProcesso holds the text that ProcessoTableAdapter
        /// composes.
        /// </summary>
        public class ProcessoRow : ApoloDataRow
        {
            internal ProcessoRow(DataRowBuilder rb) : base(rb) { }
            public int Protocolo { get { return Campo<int>("Protocolo"); } set { this["Protocolo"] = value; } }
            public string Cod_lotacao { get { return Campo<string>("Cod_lotacao"); } set { this["Cod_lotacao"] = value; } }
            public string NumeroProcesso { get { return Campo<string>("NumeroProcesso"); } set { this["NumeroProcesso"] = value; } }
            public string NumeroUnico { get { return Campo<string>("NumeroUnico"); } set { this["NumeroUnico"] = value; } }
            /// <summary>
            /// DataRow.IsNull tests the column for DBNull, so call this before relying on
            /// NumeroUnico.
            /// </summary>
            public bool IsNumeroUnicoNull() { return this.IsNull("NumeroUnico"); }
        }

        public class ReportRolCulpadosRow : ApoloDataRow
        {
            internal ReportRolCulpadosRow(DataRowBuilder rb) : base(rb) { }
            public string Cod_lotacao { get { return Campo<string>("Cod_lotacao"); } set { this["Cod_lotacao"] = value; } }
        }

        /// <summary>
        /// One property per declared column, all read through Campo&lt;T&gt; and written through
        /// the DataRow indexer.
        /// </summary>
        public class Rol_culpadosRow : ApoloDataRow
        {
            internal Rol_culpadosRow(DataRowBuilder rb) : base(rb) { }
            public int chave_rol { get { return Campo<int>("chave_rol"); } set { this["chave_rol"] = value; } }
            public string Cod_lotacao { get { return Campo<string>("Cod_lotacao"); } set { this["Cod_lotacao"] = value; } }
            public int Protocolo { get { return Campo<int>("Protocolo"); } set { this["Protocolo"] = value; } }
            public string Ano { get { return Campo<string>("Ano"); } set { this["Ano"] = value; } }
            public int Numero { get { return Campo<int>("Numero"); } set { this["Numero"] = value; } }
            public int cod_parte { get { return Campo<int>("cod_parte"); } set { this["cod_parte"] = value; } }
            public string Nome { get { return Campo<string>("Nome"); } set { this["Nome"] = value; } }
            public DateTime Data_Nascimento { get { return Campo<DateTime>("Data_Nascimento"); } set { this["Data_Nascimento"] = value; } }
            public short Cod_estado_civil { get { return Campo<short>("Cod_estado_civil"); } set { this["Cod_estado_civil"] = value; } }
            public string Naturalidade { get { return Campo<string>("Naturalidade"); } set { this["Naturalidade"] = value; } }
            public string Uf_naturalidade { get { return Campo<string>("Uf_naturalidade"); } set { this["Uf_naturalidade"] = value; } }
            public string Sexo { get { return Campo<string>("Sexo"); } set { this["Sexo"] = value; } }
            public string Nome_pai { get { return Campo<string>("Nome_pai"); } set { this["Nome_pai"] = value; } }
            public string Nome_mae { get { return Campo<string>("Nome_mae"); } set { this["Nome_mae"] = value; } }
            public DateTime Data_condenacao { get { return Campo<DateTime>("Data_condenacao"); } set { this["Data_condenacao"] = value; } }
            public string Pena { get { return Campo<string>("Pena"); } set { this["Pena"] = value; } }
            public int Seq_transmissao { get { return Campo<int>("Seq_transmissao"); } set { this["Seq_transmissao"] = value; } }
            public string Enquadramento { get { return Campo<string>("Enquadramento"); } set { this["Enquadramento"] = value; } }
            public int situacao { get { return Campo<int>("situacao"); } set { this["situacao"] = value; } }
        }

        public class Rol_culpados_situacaoRow : ApoloDataRow
        {
            internal Rol_culpados_situacaoRow(DataRowBuilder rb) : base(rb) { }
            public int chave_situacao { get { return Campo<int>("chave_situacao"); } set { this["chave_situacao"] = value; } }
            public string descricao { get { return Campo<string>("descricao"); } set { this["descricao"] = value; } }
        }

        #endregion
    }
}

namespace TALNOBEX.Apolo.Core.Data.DataSetCRUDApoloTableAdapters
{
    using System;
    using static TALNOBEX.Apolo.Core.Data.DataSetCRUDApolo;

    /// <summary>
    /// Reads every alert and writes single alerts through InsertSql and UpdateSql.
    /// </summary>
    public class Alertas_ProcessoTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            // There is no WHERE clause, so every alert of every protocolo is returned.
            get { return new[] { "SELECT Protocolo, Id_documento, Cod_Alerta, Alerta, Ativo, Cod_Lotacao, Cod_Lotacao_Destino, Alerta_automatico FROM Alertas_Processo" }; }
        }

        protected override string InsertSql
        {
            get
            {
                // Cod_Alerta is left to the database. The trailing SELECT returns the identity
                // generated in this scope under that column's name.
                return @"INSERT INTO Alertas_Processo (Protocolo, Id_documento, Alerta, Ativo, Cod_Lotacao, Cod_Lotacao_Destino, Alerta_automatico)
                    VALUES (@Protocolo, @Id_documento, @Alerta, @Ativo, @Cod_Lotacao, @Cod_Lotacao_Destino, @Alerta_automatico);
                    SELECT CONVERT(int, SCOPE_IDENTITY()) AS Cod_Alerta";
            }
        }

        protected override string UpdateSql
        {
            get
            {
                // The row is located by all three original values: Protocolo, Id_documento and
                // Cod_Alerta. None of these three is in the SET list, so a changed key is not
                // written.
                return @"UPDATE Alertas_Processo SET Alerta = @Alerta, Ativo = @Ativo, Cod_Lotacao = @Cod_Lotacao, Cod_Lotacao_Destino = @Cod_Lotacao_Destino,
                    Alerta_automatico = @Alerta_automatico WHERE Protocolo = @Original_Protocolo AND Id_documento = @Original_Id_documento AND Cod_Alerta = @Original_Cod_Alerta";
            }
        }
    }

    public class Alertas_ProcessoFisicoTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            // There is no WHERE clause, so every physical-process alert is returned.
            get { return new[] { "SELECT Protocolo, Cod_Alerta, Alerta, Ativo, Cod_Lotacao, Cod_Lotacao_Destino, Alerta_automatico FROM Alertas_ProcessoFisico" }; }
        }

        protected override string InsertSql
        {
            get
            {
                // Like the Alertas_Processo insert but without Id_documento. The new Cod_Alerta
                // comes back from SCOPE_IDENTITY.
                return @"INSERT INTO Alertas_ProcessoFisico (Protocolo, Alerta, Ativo, Cod_Lotacao, Cod_Lotacao_Destino, Alerta_automatico)
                    VALUES (@Protocolo, @Alerta, @Ativo, @Cod_Lotacao, @Cod_Lotacao_Destino, @Alerta_automatico);
                    SELECT CONVERT(int, SCOPE_IDENTITY()) AS Cod_Alerta";
            }
        }

        protected override string UpdateSql
        {
            get
            {
                // Keyed by Protocolo and Cod_Alerta only, because this table has no Id_documento.
                return @"UPDATE Alertas_ProcessoFisico SET Alerta = @Alerta, Ativo = @Ativo, Cod_Lotacao = @Cod_Lotacao, Cod_Lotacao_Destino = @Cod_Lotacao_Destino,
                    Alerta_automatico = @Alerta_automatico WHERE Protocolo = @Original_Protocolo AND Cod_Alerta = @Original_Cod_Alerta";
            }
        }
    }

    public class AndamentoTableAdapter : ApoloTableAdapter
    {
        /// <summary>
        /// Every variant starts here: the andamentos of one protocolo whose situacao is 0, with a
        /// NULL situacao counted as 0. Each andamento is joined to its tipo so that
        /// Cod_grupo_andamento can be filtered. The trailing space lets the appended text follow.
        /// </summary>
        private const string Select = @"SELECT a.Chave_ocorrencia, a.Protocolo, a.Cod_lotacao, a.Data_andamento, a.Cod_tipo_andamento, ta.Tipo_andamento,
                ta.Cod_grupo_andamento, a.Descricao_ocorrencia, a.Cod_usuario, a.Cod_juiz, a.Cod_tipo_audiencia, a.Confirmado, a.id_documento
            FROM Andamento a INNER JOIN Tipo_de_andamento ta ON ta.Cod_tipo_andamento = a.Cod_tipo_andamento
            WHERE a.Protocolo = @Protocolo AND ISNULL(a.situacao, 0) = 0 ";

        protected override string[] Consultas
        {
            get
            {
                // Every variant sorts by Data_andamento and then Chave_ocorrencia, so andamentos
                // on the same date keep key order. Position 4's group list combines positions 1
                // and 2 and adds 31 and 32. Position 3 keeps only rows that have a
                // Cod_tipo_audiencia.
                return new[] {
                    Select + "ORDER BY a.Data_andamento, a.Chave_ocorrencia",
                    Select + "AND ta.Cod_grupo_andamento IN (61, 62, 63, 85) ORDER BY a.Data_andamento, a.Chave_ocorrencia",
                    Select + "AND ta.Cod_grupo_andamento IN (41, 42) ORDER BY a.Data_andamento, a.Chave_ocorrencia",
                    Select + "AND a.Cod_tipo_audiencia IS NOT NULL ORDER BY a.Data_andamento, a.Chave_ocorrencia",
                    Select + "AND ta.Cod_grupo_andamento IN (31, 32, 41, 42, 61, 62, 63, 85) ORDER BY a.Data_andamento, a.Chave_ocorrencia" };
            }
        }

        public AndamentosDataTable GetAndamentosByProtocolo(int protocolo) { return this.Consultar<AndamentosDataTable>(0, protocolo); }

        public AndamentosDataTable GetAndamentosSentencas(int protocolo) { return this.Consultar<AndamentosDataTable>(1, protocolo); }

        public AndamentosDataTable GetAndamentosDecisoes(int protocolo) { return this.Consultar<AndamentosDataTable>(2, protocolo); }

        public AndamentosDataTable GetAndamentoAudiencia(int protocolo) { return this.Consultar<AndamentosDataTable>(3, protocolo); }

        public AndamentosDataTable GetAndamentosPrincipais(int protocolo) { return this.Consultar<AndamentosDataTable>(4, protocolo); }
    }

    public class Assuntos_CNJTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            // Keeps only subjects whose seq_assunto_pai is NULL or 0, meaning subjects without a
            // parent. They are sorted by description.
            get { return new[] { "SELECT seq_assunto, desc_assunto, seq_assunto_pai, is_ativo FROM Assuntos_CNJ WHERE ISNULL(seq_assunto_pai, 0) = 0 ORDER BY desc_assunto" }; }
        }

        public Assuntos_CNJDataTable GetCabecalhoAssuntos() { return this.Consultar<Assuntos_CNJDataTable>(0); }
    }

    public class CorreicaoTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // Lists a lotação's correições, highest Numero_correicao first.
                return new[] { @"SELECT Numero_correicao, Cod_lotacao, Data_inicio, Data_fim, Portaria, Cod_lotacao_carga, dataProcessamento, dataEncerramentoAuditoria, TipoCorreicao
                    FROM Correicao WHERE Cod_lotacao = @Cod_lotacao ORDER BY Numero_correicao DESC" };
            }
        }

        public CorreicaoDataTable GetCorreicao(string codLotacao) { return this.Consultar<CorreicaoDataTable>(0, codLotacao); }
    }

    public class CorreicaoxLegendaTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas { get { return new[] { "SELECT Cod_Tipo_Legenda, Tipo_Legenda, Tipo_Providencia FROM CorreicaoxLegenda ORDER BY Cod_Tipo_Legenda" }; } }

        public CorreicaoxLegendaDataTable Get() { return this.Consultar<CorreicaoxLegendaDataTable>(0); }
    }

    public class CorreicaoxProcessosTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // Both the correição number and the protocolo must match.
                return new[] { @"SELECT Numero_correicao, Protocolo, Cod_usuario, Cod_usuario_correicao, Data_inclusao, obs, cod_recomendacao, chave_and_vistos, cod_and_gerado,
                        chave_and_gerado, Em_ordem, Cod_situacao, Chave_alerta, Seq_carga, statusProcesso, cod_destinatario, expedirOficio, expedirMandado, expedirCarta,
                        Certificar, expedirMateria, expedirOutros
                    FROM CorreicaoxProcessos WHERE Numero_correicao = @Numero_correicao AND Protocolo = @Protocolo" };
            }
        }

        public CorreicaoxProcessosDataTable GetCorreicaoProcessos(int numeroCorreicao, int protocolo) { return this.Consultar<CorreicaoxProcessosDataTable>(0, numeroCorreicao, protocolo); }
    }

    public class correicaoSituacaoProcessoTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // Position 0 lists every situation. Position 1 keeps those for one cod_tipo_feito.
                // Both are sorted by situation name.
                return new[] {
                    "SELECT cod_situacao, situacao, cod_tipo_feito FROM correicaoSituacaoProcesso ORDER BY situacao",
                    "SELECT cod_situacao, situacao, cod_tipo_feito FROM correicaoSituacaoProcesso WHERE cod_tipo_feito = @cod_tipo_feito ORDER BY situacao" };
            }
        }

        public correicaoSituacaoProcessoDataTable GetCorreicaoSituacaoProcesso() { return this.Consultar<correicaoSituacaoProcessoDataTable>(0); }

        public correicaoSituacaoProcessoDataTable GetCorreicaoSituacaoProcessobyTipo(int codTipoFeito) { return this.Consultar<correicaoSituacaoProcessoDataTable>(1, codTipoFeito); }
    }

    public class DocumentosTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // Returns every document registered under the protocolo.
                return new[] { @"SELECT Id_documento, Protocolo, Data_protocolo, Hora_protocolo, Tipo_vinculo, Protocolo_vinculado, Descricao, Cod_situacao, Cod_tipo_protocolo,
                        Requerente, Destinatario, lotacao_responsavel, Cod_tipo_documento, Data_documento, Numero_documento, NumeroUnico, Cod_Comarca
                    FROM Documentos WHERE Protocolo = @Protocolo" };
            }
        }

        public DocumentosDataTable GetDataByProtocolo(int protocolo) { return this.Consultar<DocumentosDataTable>(0, protocolo); }
    }

    public class EscaninhoTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // The inner join goes through Andamento.Cod_escaninho. An andamento whose
                // Cod_escaninho is NULL, or has no Escaninho row, gives an empty table.
                return new[] { @"SELECT e.Cod_escaninho, e.Escaninho, e.Ordem, e.IDGrupoEscaninho, e.Cod_escaninho_pai, e.Padrao
                    FROM Escaninho e INNER JOIN Andamento a ON a.Cod_escaninho = e.Cod_escaninho WHERE a.Chave_ocorrencia = @Chave_ocorrencia" };
            }
        }

        public EscaninhoDataTable GetEscaninhoxAndamento(int chaveAndamento) { return this.Consultar<EscaninhoDataTable>(0, chaveAndamento); }
    }

    public class EstadoTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas { get { return new[] { "SELECT Uf, Estado FROM Estado ORDER BY Uf" }; } }

        public EstadoDataTable Get() { return this.Consultar<EstadoDataTable>(0); }
    }

    public class EtiquetasTableAdapter : ApoloTableAdapter
    {
        private const string Select = @"SELECT Seq_etiqueta, COD_USUARIO, TIPO_ETIQUETA, COD_LOTACAO, PROTOCOLO, COD_PARTE, NOME_PARTE, ENDERECO_PARTE, BAIRRO_PARTE,
                CIDADE_PARTE, UF_PARTE, CEP_PARTE, OBSERVACAO, SEQ_PARTE, Status, Data_baixa, cod_servico, servicos_adicionais, conteudo, gerou_and, Lote, NumeroUnico,
                data_envio, data_impressao, peso, tipo_carta, NR_CORREIO, Seq_carga_correio, Destinatario, IDExpedicaoDocumentoItem, Cod_Alerta
            FROM Etiquetas ";

        protected override string[] Consultas
        {
            get
            {
                // In position 1, a @PROTOCOLO of 0 drops the protocolo filter. For example, lote 5
                // with protocolo 0 returns every label in lote 5, while lote 5 with protocolo 123
                // returns only that protocolo's labels, ordered by Seq_etiqueta.
                return new[] {
                    Select + "WHERE IDExpedicaoDocumentoItem = @IDExpedicaoDocumentoItem",
                    Select + "WHERE Lote = @Lote AND (@PROTOCOLO = 0 OR PROTOCOLO = @PROTOCOLO) ORDER BY Seq_etiqueta" };
            }
        }

        public EtiquetasDataTable GetEtiquetaById(int idItem) { return this.Consultar<EtiquetasDataTable>(0, idItem); }

        public EtiquetasDataTable GetEtiquetaExpedicao(int lote, int protocolo) { return this.Consultar<EtiquetasDataTable>(1, lote, protocolo); }
    }

    public class Lotacao1TableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // Returns lotações of type 2 whose Cod_Lotacao_Prod equals the code passed in,
                // sorted by name.
                return new[] { @"SELECT Cod_lotacao, Lotacao, Cod_tipo_feito, Cod_Lotacao_Prod, Cod_tipo_lotacao FROM Lotacao
                    WHERE Cod_Lotacao_Prod = @Cod_Lotacao_Prod AND Cod_tipo_lotacao = 2 ORDER BY Lotacao" };
            }
        }

        /// <summary>
        /// codLotacao is compared with Cod_Lotacao_Prod, not with Cod_lotacao.
        /// </summary>
        public Lotacao1DataTable GetLotacaoGabinete(string codLotacao) { return this.Consultar<Lotacao1DataTable>(0, codLotacao); }
    }

    public class LotacaoTableAdapter : ApoloTableAdapter
    {
        private const string Select = "SELECT Cod_lotacao, Lotacao, Local, Cod_tipo_feito, Cod_Lotacao_Prod, Juizado, CentralPracaLeilao, Cod_lotacao_peg, Cod_tipo_lotacao FROM Lotacao ";

        protected override string[] Consultas
        {
            get
            {
                // Position 0 looks up one lotação by code. Position 1 lists every type-2 lotação
                // by name with no other filter.
                return new[] {
                    Select + "WHERE Cod_lotacao = @Cod_lotacao",
                    Select + "WHERE Cod_tipo_lotacao = 2 ORDER BY Lotacao" };
            }
        }

        public LotacaoDataTable GetLotacaoByCodigo(string codLotacao) { return this.Consultar<LotacaoDataTable>(0, codLotacao); }

        public LotacaoDataTable GetLotacaoGabinete() { return this.Consultar<LotacaoDataTable>(1); }
    }

    public class OutrasEntidadesTableAdapter : ApoloTableAdapter
    {
        /// <summary>
        /// Reads from Outras_Entidades, the database table, while the DataTable is named
        /// OutrasEntidades.
        /// </summary>
        private const string Select = @"SELECT Cod_Entidade, Nome_Entidade, Endereco, Bairro, Cidade, Cep, Uf, Telefone1, Telefone2, Cpf_Cgc, Rg_ie, Oab,
                Cod_Tipo_Entidade, Matricula, Cod_lotacao, Ativo, complemento FROM Outras_Entidades ";

        protected override string[] Consultas
        {
            get
            {
                // Position 0 matches on Cpf_Cgc, which can return several rows if more than one
                // entity shares it. Position 1 matches on Cod_Entidade.
                return new[] {
                    Select + "WHERE Cpf_Cgc = @Cpf_Cgc",
                    Select + "WHERE Cod_Entidade = @Cod_Entidade" };
            }
        }

        public OutrasEntidadesDataTable GetArrematante(string cpf) { return this.Consultar<OutrasEntidadesDataTable>(0, cpf); }

        public OutrasEntidadesDataTable GetEntidades(int codEntidade) { return this.Consultar<OutrasEntidadesDataTable>(1, codEntidade); }
    }

    public class ParametrosTableAdapter : ApoloTableAdapter
    {
        /// <summary>
        /// There is no WHERE clause, so every Parametros row is returned.
        /// </summary>
        protected override string[] Consultas { get { return new[] { "SELECT Comarca, Cod_comarca, Cidade, Uf FROM Parametros" }; } }

        public ParametrosDataTable GetComarca() { return this.Consultar<ParametrosDataTable>(0); }
    }

    public class ProcessoTableAdapter : ApoloTableAdapter
    {
        /// <summary>
        /// NumeroProcesso is composed as Ano/Numero-Item. For example, Ano_Processo 23,
        /// Numero_Processo 15 and Item 1 give "23/15-1". Under SQL Server's default null handling,
        /// a NULL in any of the three makes the whole value NULL. The inner join drops processos
        /// without a matching tipo for both code columns.
        /// </summary>
        private const string Select = @"SELECT p.Protocolo, p.Cod_lotacao, p.Cod_tipo_feito,
                CAST(p.Ano_Processo AS VARCHAR) + '/' + CAST(p.Numero_Processo AS VARCHAR) + '-' + CAST(p.Item AS VARCHAR) AS NumeroProcesso,
                p.Data_protocolo, p.Data_Distribuicao, p.NumeroUnico, tp.Tipo_processo, p.Data_encerramento, p.Cod_escaninho
            FROM Processo p INNER JOIN Tipo_de_Processo tp ON p.Cod_tipo_processo = tp.Cod_tipo_processo AND p.Cod_tipo_feito = tp.Cod_tipo_feito ";

        protected override string[] Consultas
        {
            get
            {
                // In position 1, each parameter that arrives as NULL turns off its own test. If
                // all four are NULL, every processo is returned. For example, only NuAno and
                // NuOrigem set returns every processo with that year and origin.
                return new[] {
                    Select + "WHERE p.Protocolo = @Protocolo",
                    Select + @"WHERE (@NuNumero IS NULL OR p.NuNumero = @NuNumero) AND (@NuDigito IS NULL OR p.NuDigito = @NuDigito)
                        AND (@NuAno IS NULL OR p.NuAno = @NuAno) AND (@NuOrigem IS NULL OR p.NuOrigem = @NuOrigem)" };
            }
        }

        public ProcessoDataTable GetProcessoByProtocolo(int protocolo) { return this.Consultar<ProcessoDataTable>(0, protocolo); }

        public ProcessoDataTable GetProcessosByNumeroUnico(int? numero, int? digito, int? ano, int? origem) { return this.Consultar<ProcessoDataTable>(1, Tipado(numero), Tipado(digito), Tipado(ano), Tipado(origem)); }
    }

    public class ReportRolCulpadosTableAdapter : ApoloTableAdapter
    {
        /// <summary>
        /// The inner joins drop any row whose Cod_estado_civil has no Estado_Civil row, whose Sexo
        /// is not M, F or T, or whose situacao has no Rol_culpados_situacao row. The inline union
        /// turns each sex letter into its description.
        /// </summary>
        private const string Select = @"SELECT rc.chave_rol, rc.Cod_lotacao, rc.Protocolo, rc.Ano, rc.Numero, rc.cod_parte, rc.Nome, rc.Data_Nascimento, ec.Estado_civil AS EstadoCivil,
                rc.Naturalidade, rc.Uf_naturalidade, sex.DESCRICAO AS Sexo, rc.Nome_pai, rc.Nome_mae, rc.Data_condenacao, rc.Pena, rc.Seq_transmissao, rc.Enquadramento,
                rcs.descricao AS Situacao
            FROM Rol_culpados rc
                INNER JOIN Estado_Civil ec ON ec.Cod_estado_civil = rc.Cod_estado_civil
                INNER JOIN (SELECT 'M' AS TIPO, 'Masculino' AS DESCRICAO UNION SELECT 'F' AS TIPO, 'Feminino' AS DESCRICAO UNION SELECT 'T' AS TIPO, 'Transexual' AS DESCRICAO) sex ON sex.TIPO = rc.Sexo
                INNER JOIN Rol_culpados_situacao rcs ON rcs.chave_situacao = rc.situacao ";

        protected override string[] Consultas
        {
            get
            {
                // Position 0 is a half-open range, from @DataInicial inclusive to @DataFinal
                // exclusive, ordered by date and then name. Position 1 filters on Ano, a string
                // column, ordered by Numero.
                return new[] {
                    Select + "WHERE rc.Data_condenacao >= @DataInicial AND rc.Data_condenacao < @DataFinal ORDER BY rc.Data_condenacao, rc.Nome",
                    Select + "WHERE rc.Ano = @Ano ORDER BY rc.Numero" };
            }
        }

        /// <summary>Every row condemned on any day from the first date's to the last's, whatever their time of day.</summary>
        public ReportRolCulpadosDataTable GetReportRolCulpadoByDataInicialAndFinal(DateTime dataInicial, DateTime dataFinal) { return this.Consultar<ReportRolCulpadosDataTable>(0, dataInicial.Date, dataFinal.Date.AddDays(1)); }

        /// <summary>
        /// ano is compared as text with the Ano column.
        /// </summary>
        public ReportRolCulpadosDataTable GetRepostRolCulpadoByAno(string ano) { return this.Consultar<ReportRolCulpadosDataTable>(1, ano); }
    }

    public class Rol_culpadosTableAdapter : ApoloTableAdapter
    {
        private const string Select = @"SELECT chave_rol, Cod_lotacao, Protocolo, Ano, Numero, cod_parte, Nome, Data_Nascimento, Cod_estado_civil, Naturalidade, Uf_naturalidade,
                Sexo, Nome_pai, Nome_mae, Data_condenacao, Pena, Seq_transmissao, Enquadramento, situacao FROM Rol_culpados ";

        protected override string[] Consultas
        {
            get
            {
                // Position 1 skips each filter whose parameter arrives as NULL. Nome and
                // Naturalidade match anywhere in the text, so "abc" finds any name containing it,
                // and % or _ in the input act as LIKE wildcards. Both date filters compare for
                // exact equality, time included.
                return new[] {
                    Select + "WHERE chave_rol = @chave_rol",
                    Select + @"WHERE (@chave_rol IS NULL OR chave_rol = @chave_rol) AND (@Protocolo IS NULL OR Protocolo = @Protocolo)
                        AND (@Nome IS NULL OR Nome LIKE '%' + @Nome + '%') AND (@Data_Nascimento IS NULL OR Data_Nascimento = @Data_Nascimento)
                        AND (@Naturalidade IS NULL OR Naturalidade LIKE '%' + @Naturalidade + '%') AND (@Uf_naturalidade IS NULL OR Uf_naturalidade = @Uf_naturalidade)
                        AND (@Sexo IS NULL OR Sexo = @Sexo) AND (@Data_condenacao IS NULL OR Data_condenacao = @Data_condenacao)
                        AND (@situacao IS NULL OR situacao = @situacao) AND (@Cod_lotacao IS NULL OR Cod_lotacao = @Cod_lotacao)
                        ORDER BY Nome" };
            }
        }

        protected override string InsertSql
        {
            get
            {
                // Every column except chave_rol is written. SCOPE_IDENTITY returns the generated
                // key under that name.
                return @"INSERT INTO Rol_culpados (Cod_lotacao, Protocolo, Ano, Numero, cod_parte, Nome, Data_Nascimento, Cod_estado_civil, Naturalidade, Uf_naturalidade,
                        Sexo, Nome_pai, Nome_mae, Data_condenacao, Pena, Seq_transmissao, Enquadramento, situacao)
                    VALUES (@Cod_lotacao, @Protocolo, @Ano, @Numero, @cod_parte, @Nome, @Data_Nascimento, @Cod_estado_civil, @Naturalidade, @Uf_naturalidade,
                        @Sexo, @Nome_pai, @Nome_mae, @Data_condenacao, @Pena, @Seq_transmissao, @Enquadramento, @situacao);
                    SELECT CONVERT(int, SCOPE_IDENTITY()) AS chave_rol";
            }
        }

        protected override string UpdateSql
        {
            get
            {
                // Rewrites every column except the key. The row is located by @Original_chave_rol.
                return @"UPDATE Rol_culpados SET Cod_lotacao = @Cod_lotacao, Protocolo = @Protocolo, Ano = @Ano, Numero = @Numero, cod_parte = @cod_parte, Nome = @Nome,
                        Data_Nascimento = @Data_Nascimento, Cod_estado_civil = @Cod_estado_civil, Naturalidade = @Naturalidade, Uf_naturalidade = @Uf_naturalidade,
                        Sexo = @Sexo, Nome_pai = @Nome_pai, Nome_mae = @Nome_mae, Data_condenacao = @Data_condenacao, Pena = @Pena, Seq_transmissao = @Seq_transmissao,
                        Enquadramento = @Enquadramento, situacao = @situacao
                    WHERE chave_rol = @Original_chave_rol";
            }
        }

        public Rol_culpadosDataTable GetRolCulpado(int chaveRol) { return this.Consultar<Rol_culpadosDataTable>(0, chaveRol); }

        public Rol_culpadosDataTable GetRolCulpadosFiltrado(int? chaveRol, int? protocolo, string nome, DateTime? dataNascimento, string naturalidade, string uf, string sexo, DateTime? dataCondenacao, int? situacao, string codLotacao)
        {
            // The ten values fill the filter's parameters in the order they appear in its WHERE
            // text, ending with @Cod_lotacao.
            return this.Consultar<Rol_culpadosDataTable>(1, Tipado(chaveRol), Tipado(protocolo), nome, Tipado(dataNascimento), naturalidade, uf, sexo, Tipado(dataCondenacao), Tipado(situacao), codLotacao);
        }
    }

    public class Rol_culpados_situacaoTableAdapter : ApoloTableAdapter
    {
        /// <summary>
        /// Lists every situation ordered by its key.
        /// </summary>
        protected override string[] Consultas { get { return new[] { "SELECT chave_situacao, descricao FROM Rol_culpados_situacao ORDER BY chave_situacao" }; } }

        public Rol_culpados_situacaoDataTable GetRolCulpadosSituacao() { return this.Consultar<Rol_culpados_situacaoDataTable>(0); }
    }

    public class Tipo_de_andamentoTableAdapter : ApoloTableAdapter
    {
        private const string Select = "SELECT Cod_tipo_andamento, Tipo_andamento, Cod_grupo_andamento, Segredo, Agendar, Estagio, Automatico, Carga, Imprensa, interno FROM Tipo_de_andamento ";

        protected override string[] Consultas
        {
            // Position 0 lists every tipo by name. Position 1 looks one up by Cod_tipo_andamento.
            get { return new[] { Select + "ORDER BY Tipo_andamento", Select + "WHERE Cod_tipo_andamento = @Cod_tipo_andamento" }; }
        }

        public Tipo_de_andamentoDataTable GetTipoAndamento() { return this.Consultar<Tipo_de_andamentoDataTable>(0); }

        public Tipo_de_andamentoDataTable GetTipodeAndamentobyCodigo(int codTipoAndamento) { return this.Consultar<Tipo_de_andamentoDataTable>(1, codTipoAndamento); }
    }

    public class UsuariosTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // A NULL Cod_Tipo_usuario comes back as 0, and a NULL Cod_tipo_feito comes back as
                // 3, so callers never see NULL in those two columns.
                return new[] { @"SELECT ISNULL(Cod_Tipo_usuario, 0) AS Cod_Tipo_usuario, Cod_comarca, Cod_usuario, Cpf, Nome_usuario, Usar_Permissoes_de,
                    ISNULL(Cod_tipo_feito, 3) AS Cod_tipo_feito, Matricula, Ativo FROM Usuarios WHERE Cod_usuario = @Cod_usuario" };
            }
        }

        public UsuariosDataTable GetUsuario(int codUsuario) { return this.Consultar<UsuariosDataTable>(0, codUsuario); }
    }

    public class UsuariosFullTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            // Returns every user, without the ISNULL defaults that UsuariosTableAdapter applies.
            get { return new[] { "SELECT Cod_usuario, Nome_usuario, Cod_Tipo_usuario, Cod_Tipo_Feito, Usar_Permissoes_de, Matricula, Cpf, Ativo FROM Usuarios" }; }
        }
    }

    public class VersaoBaseTableAdapter : ApoloTableAdapter
    {
        /// <summary>
        /// SELECT * makes the returned columns follow whatever VersaoBase holds, and
        /// VersaoBaseDataTable declares none of its own.
        /// </summary>
        protected override string[] Consultas { get { return new[] { "SELECT * FROM VersaoBase" }; } }

        public VersaoBaseDataTable GetVersao() { return this.Consultar<VersaoBaseDataTable>(0); }
    }
}
