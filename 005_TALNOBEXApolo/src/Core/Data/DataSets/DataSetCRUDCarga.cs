#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
    using System;
    using System.Data;

    /// <summary>
    /// Tabelas das cargas (remessas) de processos e de seus itens.
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    public class DataSetCRUDCarga : DataSet
    {
        /// <summary>
        /// Only sets the name; it adds no tables or relations, so each nested table class is
        /// instantiated on its own rather than reached through this DataSet's Tables collection.
        /// </summary>
        public DataSetCRUDCarga()
        {
            this.DataSetName = "DataSetCRUDCarga";
        }

        #region Tabelas

        /// <summary>
        /// Column order here matches the Cargas SELECT and INSERT in CargasTableAdapter;
        /// Tipo_Origem and Tipo_Destino are short, so values assigned through the row must fit that
        /// type.
        /// </summary>
        public class CargasDataTable : ApoloDataTable<CargasRow>
        {
            public CargasDataTable() : base("Cargas", "Seq_Carga", typeof(int), "Tipo_Origem", typeof(short), "Origem", typeof(string), "Tipo_Destino", typeof(short),
                "Destino", typeof(string), "Data", typeof(DateTime), "Obs", typeof(string), "Confirmado_Envio", typeof(bool), "Cod_Tipo_Andamento", typeof(int),
                "Delegar_And", typeof(bool), "Cod_Usuario_Remetente", typeof(int), "Cod_Usuario_Destinatario", typeof(int), "Localizacao", typeof(bool),
                "Urgente", typeof(bool), "UG", typeof(string), "Lista_finalizada", typeof(bool), "Cod_escaninho", typeof(int)) { }
            /// <summary>
            /// The cast succeeds only if the base table creates rows of its type argument,
            /// CargasRow; the row constructor is internal and takes a DataRowBuilder, so callers
            /// obtain rows here rather than with new.
            /// </summary>
            public CargasRow NewCargasRow() { return (CargasRow)this.NewRow(); }
            /// <summary>
            /// A row must come from this table's NewCargasRow: ADO.NET throws if the row already
            /// belongs to another table or was already added.
            /// </summary>
            public void AddCargasRow(CargasRow row) { this.Rows.Add(row); }
        }

        /// <summary>
        /// Unlike Cargas, it adds Confirmado_Recebimento and Data_Confirmacao and has no
        /// Cod_Usuario_Destinatario, UG, Lista_finalizada or Cod_escaninho, so a Cargas row cannot
        /// be copied across field by field unchanged.
        /// </summary>
        public class CargasFisicoDataTable : ApoloDataTable<CargasFisicoRow>
        {
            public CargasFisicoDataTable() : base("CargasFisico", "Seq_Carga", typeof(int), "Tipo_Origem", typeof(short), "Origem", typeof(string), "Tipo_Destino", typeof(short),
                "Destino", typeof(string), "Data", typeof(DateTime), "Obs", typeof(string), "Confirmado_Envio", typeof(bool), "Confirmado_Recebimento", typeof(bool),
                "Data_Confirmacao", typeof(DateTime), "Delegar_And", typeof(bool), "Cod_Tipo_Andamento", typeof(int), "Cod_Usuario_Remetente", typeof(int),
                "Urgente", typeof(bool), "Localizacao", typeof(bool)) { }
            public CargasFisicoRow NewCargasFisicoRow() { return (CargasFisicoRow)this.NewRow(); }
            public void AddCargasFisicoRow(CargasFisicoRow row) { this.Rows.Add(row); }
        }

        /// <summary>
        /// The table name contains a hyphen, which is why the adapter SQL wraps it in brackets; the
        /// class keeps a leading underscore in place of the hyphen. Recebido is a byte here but a
        /// bool in the physical item table.
        /// </summary>
        public class _Cargas_ItensDataTable : ApoloDataTable<_Cargas_ItensRow>
        {
            /// <summary>
            /// Seq_Carga ties an item to its shipment and Seq_Carga_Anterior to an earlier
            /// shipment; Proc_doc, Protocolo and Id_documento identify the item.
            /// </summary>
            public _Cargas_ItensDataTable() : base("Cargas-Itens", "Seq_Carga", typeof(int), "Proc_doc", typeof(byte), "Protocolo", typeof(int), "Id_documento", typeof(int),
                "Recebido", typeof(byte), "Objetivo", typeof(string), "Seq_Carga_Anterior", typeof(int), "Data_recebimento", typeof(DateTime),
                "Cod_usuario_recebeu", typeof(int), "Cod_usuario_cancelou", typeof(int), "Devolveu", typeof(bool), "Prazo_para", typeof(byte),
                "Cod_usuario_visto", typeof(int)) { }
            public _Cargas_ItensRow New_Cargas_ItensRow() { return (_Cargas_ItensRow)this.NewRow(); }
            public void Add_Cargas_ItensRow(_Cargas_ItensRow row) { this.Rows.Add(row); }
        }

        public class _Cargas_ItensFisicoDataTable : ApoloDataTable<_Cargas_ItensFisicoRow>
        {
            /// <summary>
            /// Holds only four columns, and Recebido is bool here, unlike the byte column of the
            /// same name in Cargas-Itens.
            /// </summary>
            public _Cargas_ItensFisicoDataTable() : base("Cargas-ItensFisico", "Seq_Carga", typeof(int), "Protocolo", typeof(int), "Recebido", typeof(bool), "Seq_Carga_Anterior", typeof(int)) { }
            public _Cargas_ItensFisicoRow New_Cargas_ItensFisicoRow() { return (_Cargas_ItensFisicoRow)this.NewRow(); }
            public void Add_Cargas_ItensFisicoRow(_Cargas_ItensFisicoRow row) { this.Rows.Add(row); }
        }

        /// <summary>
        /// Single-column result of the sequence query; it has no New/Add helpers because it is only
        /// filled, never inserted.
        /// </summary>
        public class SequenciaCargaDataTable : ApoloDataTable<SequenciaCargaRow>
        {
            public SequenciaCargaDataTable() : base("SequenciaCarga", "Numero", typeof(int)) { }
        }

        /// <summary>
        /// Declares only a name and no columns, and its rows are plain DataRow, so values such as
        /// Nome_Destinatario are read by column name rather than through a typed property.
        /// </summary>
        public class destinatarioProcessoDataTable : ApoloDataTable<DataRow> { public destinatarioProcessoDataTable() : base("destinatarioProcesso") { } }

        #endregion

        #region Linhas

        /// <summary>
        /// Each setter writes through the indexer, so the assigned value must match the column type
        /// declared in CargasDataTable; declaring an int property over a short column, for example,
        /// would fail on assignment.
        /// </summary>
        public class CargasRow : ApoloDataRow
        {
            internal CargasRow(DataRowBuilder rb) : base(rb) { }
            public int Seq_Carga { get { return Campo<int>("Seq_Carga"); } set { this["Seq_Carga"] = value; } }
            public short Tipo_Origem { get { return Campo<short>("Tipo_Origem"); } set { this["Tipo_Origem"] = value; } }
            public string Origem { get { return Campo<string>("Origem"); } set { this["Origem"] = value; } }
            public short Tipo_Destino { get { return Campo<short>("Tipo_Destino"); } set { this["Tipo_Destino"] = value; } }
            public string Destino { get { return Campo<string>("Destino"); } set { this["Destino"] = value; } }
            public DateTime Data { get { return Campo<DateTime>("Data"); } set { this["Data"] = value; } }
            public string Obs { get { return Campo<string>("Obs"); } set { this["Obs"] = value; } }
            public bool Confirmado_Envio { get { return Campo<bool>("Confirmado_Envio"); } set { this["Confirmado_Envio"] = value; } }
            public int Cod_Tipo_Andamento { get { return Campo<int>("Cod_Tipo_Andamento"); } set { this["Cod_Tipo_Andamento"] = value; } }
            public bool Delegar_And { get { return Campo<bool>("Delegar_And"); } set { this["Delegar_And"] = value; } }
            public int Cod_Usuario_Remetente { get { return Campo<int>("Cod_Usuario_Remetente"); } set { this["Cod_Usuario_Remetente"] = value; } }
            public int Cod_Usuario_Destinatario { get { return Campo<int>("Cod_Usuario_Destinatario"); } set { this["Cod_Usuario_Destinatario"] = value; } }
            public bool Localizacao { get { return Campo<bool>("Localizacao"); } set { this["Localizacao"] = value; } }
            public bool Urgente { get { return Campo<bool>("Urgente"); } set { this["Urgente"] = value; } }
            public string UG { get { return Campo<string>("UG"); } set { this["UG"] = value; } }
            public bool Lista_finalizada { get { return Campo<bool>("Lista_finalizada"); } set { this["Lista_finalizada"] = value; } }
            public int Cod_escaninho { get { return Campo<int>("Cod_escaninho"); } set { this["Cod_escaninho"] = value; } }
        }

        /// <summary>
        /// Same property pattern as CargasRow, limited to the columns declared by
        /// CargasFisicoDataTable, including the two confirmation fields.
        /// </summary>
        public class CargasFisicoRow : ApoloDataRow
        {
            internal CargasFisicoRow(DataRowBuilder rb) : base(rb) { }
            public int Seq_Carga { get { return Campo<int>("Seq_Carga"); } set { this["Seq_Carga"] = value; } }
            public short Tipo_Origem { get { return Campo<short>("Tipo_Origem"); } set { this["Tipo_Origem"] = value; } }
            public string Origem { get { return Campo<string>("Origem"); } set { this["Origem"] = value; } }
            public short Tipo_Destino { get { return Campo<short>("Tipo_Destino"); } set { this["Tipo_Destino"] = value; } }
            public string Destino { get { return Campo<string>("Destino"); } set { this["Destino"] = value; } }
            public DateTime Data { get { return Campo<DateTime>("Data"); } set { this["Data"] = value; } }
            public string Obs { get { return Campo<string>("Obs"); } set { this["Obs"] = value; } }
            public bool Confirmado_Envio { get { return Campo<bool>("Confirmado_Envio"); } set { this["Confirmado_Envio"] = value; } }
            public bool Confirmado_Recebimento { get { return Campo<bool>("Confirmado_Recebimento"); } set { this["Confirmado_Recebimento"] = value; } }
            public DateTime Data_Confirmacao { get { return Campo<DateTime>("Data_Confirmacao"); } set { this["Data_Confirmacao"] = value; } }
            public bool Delegar_And { get { return Campo<bool>("Delegar_And"); } set { this["Delegar_And"] = value; } }
            public int Cod_Tipo_Andamento { get { return Campo<int>("Cod_Tipo_Andamento"); } set { this["Cod_Tipo_Andamento"] = value; } }
            public int Cod_Usuario_Remetente { get { return Campo<int>("Cod_Usuario_Remetente"); } set { this["Cod_Usuario_Remetente"] = value; } }
            public bool Urgente { get { return Campo<bool>("Urgente"); } set { this["Urgente"] = value; } }
            public bool Localizacao { get { return Campo<bool>("Localizacao"); } set { this["Localizacao"] = value; } }
        }

        /// <summary>
        /// Mirrors the thirteen columns of _Cargas_ItensDataTable; Proc_doc, Recebido and
        /// Prazo_para are bytes, so assigned values must stay within 0 to 255.
        /// </summary>
        public class _Cargas_ItensRow : ApoloDataRow
        {
            internal _Cargas_ItensRow(DataRowBuilder rb) : base(rb) { }
            public int Seq_Carga { get { return Campo<int>("Seq_Carga"); } set { this["Seq_Carga"] = value; } }
            public byte Proc_doc { get { return Campo<byte>("Proc_doc"); } set { this["Proc_doc"] = value; } }
            public int Protocolo { get { return Campo<int>("Protocolo"); } set { this["Protocolo"] = value; } }
            public int Id_documento { get { return Campo<int>("Id_documento"); } set { this["Id_documento"] = value; } }
            public byte Recebido { get { return Campo<byte>("Recebido"); } set { this["Recebido"] = value; } }
            public string Objetivo { get { return Campo<string>("Objetivo"); } set { this["Objetivo"] = value; } }
            public int Seq_Carga_Anterior { get { return Campo<int>("Seq_Carga_Anterior"); } set { this["Seq_Carga_Anterior"] = value; } }
            public DateTime Data_recebimento { get { return Campo<DateTime>("Data_recebimento"); } set { this["Data_recebimento"] = value; } }
            public int Cod_usuario_recebeu { get { return Campo<int>("Cod_usuario_recebeu"); } set { this["Cod_usuario_recebeu"] = value; } }
            public int Cod_usuario_cancelou { get { return Campo<int>("Cod_usuario_cancelou"); } set { this["Cod_usuario_cancelou"] = value; } }
            public bool Devolveu { get { return Campo<bool>("Devolveu"); } set { this["Devolveu"] = value; } }
            public byte Prazo_para { get { return Campo<byte>("Prazo_para"); } set { this["Prazo_para"] = value; } }
            public int Cod_usuario_visto { get { return Campo<int>("Cod_usuario_visto"); } set { this["Cod_usuario_visto"] = value; } }
        }

        /// <summary>
        /// Four-column row; Recebido is a bool, so code that handles both item tables cannot treat
        /// this column the same way in each.
        /// </summary>
        public class _Cargas_ItensFisicoRow : ApoloDataRow
        {
            internal _Cargas_ItensFisicoRow(DataRowBuilder rb) : base(rb) { }
            public int Seq_Carga { get { return Campo<int>("Seq_Carga"); } set { this["Seq_Carga"] = value; } }
            public int Protocolo { get { return Campo<int>("Protocolo"); } set { this["Protocolo"] = value; } }
            public bool Recebido { get { return Campo<bool>("Recebido"); } set { this["Recebido"] = value; } }
            public int Seq_Carga_Anterior { get { return Campo<int>("Seq_Carga_Anterior"); } set { this["Seq_Carga_Anterior"] = value; } }
        }

        /// <summary>
        /// Carries the computed next shipment number as Numero.
        /// </summary>
        public class SequenciaCargaRow : ApoloDataRow
        {
            internal SequenciaCargaRow(DataRowBuilder rb) : base(rb) { }
            public int Numero { get { return Campo<int>("Numero"); } set { this["Numero"] = value; } }
        }

        #endregion
    }
}

namespace TALNOBEX.Apolo.Core.Data.DataSetCRUDCargaTableAdapters
{
    using System;
    using static TALNOBEX.Apolo.Core.Data.DataSetCRUDCarga;

    /// <summary>
    /// Supplies the SQL text for Cargas to the shared adapter base; the base decides how the query
    /// list and insert statement are executed.
    /// </summary>
    public class CargasTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // Index 0 of the query array; it selects every column declared by CargasDataTable
                // with no filter.
                return new[] { @"SELECT Seq_Carga, Tipo_Origem, Origem, Tipo_Destino, Destino, Data, Obs, Confirmado_Envio, Cod_Tipo_Andamento, Delegar_And, Cod_Usuario_Remetente,
                    Cod_Usuario_Destinatario, Localizacao, Urgente, UG, Lista_finalizada, Cod_escaninho FROM Cargas" };
            }
        }

        protected override string InsertSql
        {
            get
            {
                // Each @ parameter carries a column's own name, so the insert relies on a row
                // supplying values under the same names as the table columns.
                return @"INSERT INTO Cargas (Seq_Carga, Tipo_Origem, Origem, Tipo_Destino, Destino, Data, Obs, Confirmado_Envio, Cod_Tipo_Andamento, Delegar_And,
                        Cod_Usuario_Remetente, Cod_Usuario_Destinatario, Localizacao, Urgente, UG, Lista_finalizada, Cod_escaninho)
                    VALUES (@Seq_Carga, @Tipo_Origem, @Origem, @Tipo_Destino, @Destino, @Data, @Obs, @Confirmado_Envio, @Cod_Tipo_Andamento, @Delegar_And,
                        @Cod_Usuario_Remetente, @Cod_Usuario_Destinatario, @Localizacao, @Urgente, @UG, @Lista_finalizada, @Cod_escaninho)";
            }
        }
    }

    /// <summary>
    /// Same shape as CargasTableAdapter but targets CargasFisico and its fifteen columns.
    /// </summary>
    public class CargasFisicoTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                return new[] { @"SELECT Seq_Carga, Tipo_Origem, Origem, Tipo_Destino, Destino, Data, Obs, Confirmado_Envio, Confirmado_Recebimento, Data_Confirmacao, Delegar_And,
                    Cod_Tipo_Andamento, Cod_Usuario_Remetente, Urgente, Localizacao FROM CargasFisico" };
            }
        }

        protected override string InsertSql
        {
            get
            {
                // Includes Confirmado_Recebimento and Data_Confirmacao, which exist only in the
                // physical shipment table.
                return @"INSERT INTO CargasFisico (Seq_Carga, Tipo_Origem, Origem, Tipo_Destino, Destino, Data, Obs, Confirmado_Envio, Confirmado_Recebimento, Data_Confirmacao,
                        Delegar_And, Cod_Tipo_Andamento, Cod_Usuario_Remetente, Urgente, Localizacao)
                    VALUES (@Seq_Carga, @Tipo_Origem, @Origem, @Tipo_Destino, @Destino, @Data, @Obs, @Confirmado_Envio, @Confirmado_Recebimento, @Data_Confirmacao,
                        @Delegar_And, @Cod_Tipo_Andamento, @Cod_Usuario_Remetente, @Urgente, @Localizacao)";
            }
        }
    }

    public class Cargas_ItensTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // The brackets are needed because the table name contains a hyphen, which SQL
                // would otherwise read as subtraction.
                return new[] { @"SELECT Seq_Carga, Proc_doc, Protocolo, Id_documento, Recebido, Objetivo, Seq_Carga_Anterior, Data_recebimento, Cod_usuario_recebeu,
                    Cod_usuario_cancelou, Devolveu, Prazo_para, Cod_usuario_visto FROM [Cargas-Itens]" };
            }
        }

        protected override string InsertSql
        {
            get
            {
                // Lists all thirteen item columns with same-named parameters, in the order of
                // _Cargas_ItensDataTable.
                return @"INSERT INTO [Cargas-Itens] (Seq_Carga, Proc_doc, Protocolo, Id_documento, Recebido, Objetivo, Seq_Carga_Anterior, Data_recebimento,
                        Cod_usuario_recebeu, Cod_usuario_cancelou, Devolveu, Prazo_para, Cod_usuario_visto)
                    VALUES (@Seq_Carga, @Proc_doc, @Protocolo, @Id_documento, @Recebido, @Objetivo, @Seq_Carga_Anterior, @Data_recebimento,
                        @Cod_usuario_recebeu, @Cod_usuario_cancelou, @Devolveu, @Prazo_para, @Cod_usuario_visto)";
            }
        }
    }

    public class Cargas_ItensFisicoTableAdapter : ApoloTableAdapter
    {
        /// <summary>
        /// Reads all four physical item columns; the bracketed name is required for the hyphen.
        /// </summary>
        protected override string[] Consultas { get { return new[] { "SELECT Seq_Carga, Protocolo, Recebido, Seq_Carga_Anterior FROM [Cargas-ItensFisico]" }; } }

        protected override string InsertSql
        {
            get { return "INSERT INTO [Cargas-ItensFisico] (Seq_Carga, Protocolo, Recebido, Seq_Carga_Anterior) VALUES (@Seq_Carga, @Protocolo, @Recebido, @Seq_Carga_Anterior)"; }
        }
    }

    public class SequenciaCargaTableAdapter : ApoloTableAdapter
    {
        /// <summary>
        /// Computes the next shipment number from Cargas only, not CargasFisico: with no rows
        /// ISNULL turns the NULL MAX into 0, giving 1; with a highest Seq_Carga of 41 it returns
        /// 42. The value is only read, and no row is inserted by this query.
        /// </summary>
        protected override string[] Consultas { get { return new[] { "SELECT ISNULL(MAX(Seq_Carga), 0) + 1 AS Numero FROM Cargas" }; } }

        /// <summary>
        /// Runs the query at index 0 with no parameters and returns it as a
        /// SequenciaCargaDataTable, whose single row holds Numero.
        /// </summary>
        public SequenciaCargaDataTable GetSeqCarga() { return this.Consultar<SequenciaCargaDataTable>(0); }
    }

    public class destinatarioProcessoTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // LEFT JOINs keep the process row even when no name matches, leaving
                // Nome_Destinatario NULL. Tipo_Destinatario 1 looks up Lotacao by code; any other
                // type looks up Outras_Entidades, casting Cod_Entidade to VARCHAR(15) so it
                // compares as text with Cod_Destinatario. COALESCE prefers the user name, then the
                // lotação, then the entity: a process with Cod_usuario_destinatario set shows the
                // user's name even when Tipo_Destinatario is 1.
                return new[] { @"SELECT p.Protocolo, p.Tipo_Destinatario, p.Cod_Destinatario, p.Cod_usuario_destinatario,
                        COALESCE(u.Nome_usuario, l.Lotacao, oe.Nome_Entidade) AS Nome_Destinatario
                    FROM Processo p
                        LEFT JOIN Lotacao l ON p.Tipo_Destinatario = 1 AND l.Cod_lotacao = p.Cod_Destinatario
                        LEFT JOIN Outras_Entidades oe ON p.Tipo_Destinatario <> 1 AND CAST(oe.Cod_Entidade AS VARCHAR(15)) = p.Cod_Destinatario
                        LEFT JOIN Usuarios u ON u.Cod_usuario = p.Cod_usuario_destinatario
                    WHERE p.Protocolo = @Protocolo" };
            }
        }

        public destinatarioProcessoDataTable GetNomeDestinatario(int protocolo) { return this.Consultar<destinatarioProcessoDataTable>(0, protocolo); }
    }
}
