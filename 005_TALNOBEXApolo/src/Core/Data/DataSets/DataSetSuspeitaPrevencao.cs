/*
 * Typed data for processes suspected of prevention and the similar processes found for them, with
 * one table adapter per query that reads it from SQL Server. Each adapter runs its single query,
 * at index 0, through the shared base, which creates a new table of the matching type and fills
 * it. The typed tables declare a few columns. The plain DataRow tables declare none and get all
 * their columns from the query result. The adapter namespace imports the DataSet's nested types
 * statically, so the return types can be named without qualification.
 */
#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
    using System;
    using System.Data;

    /// <summary>
    /// Processos em suspeita de prevenção e os processos semelhantes encontrados para eles.
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    public class DataSetSuspeitaPrevencao : DataSet
    {
        /// <summary>
        /// The constructor only sets the name and adds no tables. Each adapter call returns a
        /// standalone table instance that is not attached to this DataSet.
        /// </summary>
        public DataSetSuspeitaPrevencao()
        {
            this.DataSetName = "DataSetSuspeitaPrevencao";
        }

        #region Tabelas

        /// <summary>
        /// This table and the next five are untyped, with no declared columns. SqlDataAdapter.Fill
        /// adds one column per selected field, so the SELECT list alone decides the schema.
        /// </summary>
        public class DadosProcessoSemelhanteDataTable : ApoloDataTable<DataRow> { public DadosProcessoSemelhanteDataTable() : base("DadosProcessoSemelhante") { } }

        public class ListaAdvogadosProcessoSuspeitoDataTable : ApoloDataTable<DataRow> { public ListaAdvogadosProcessoSuspeitoDataTable() : base("ListaAdvogadosProcessoSuspeito") { } }

        public class ListaAssuntosProcessoSuspeitoDataTable : ApoloDataTable<DataRow> { public ListaAssuntosProcessoSuspeitoDataTable() : base("ListaAssuntosProcessoSuspeito") { } }

        public class ListaObjetosProcessoSemelhanteDataTable : ApoloDataTable<DataRow> { public ListaObjetosProcessoSemelhanteDataTable() : base("ListaObjetosProcessoSemelhante") { } }

        public class ListaPartesProcessoSuspeitoDataTable : ApoloDataTable<DataRow> { public ListaPartesProcessoSuspeitoDataTable() : base("ListaPartesProcessoSuspeito") { } }

        public class ListaProcessoPrevencaoDataTable : ApoloDataTable<DataRow> { public ListaProcessoPrevencaoDataTable() : base("ListaProcessoPrevencao") { } }

        /// <summary>
        /// Only the key column is declared, so the typed property reads it as int. The other
        /// selected fields are still added by Fill as extra columns.
        /// </summary>
        public class ListaProcessosSemelhantesDataTable : ApoloDataTable<ListaProcessosSemelhantesRow>
        {
            public ListaProcessosSemelhantesDataTable() : base("ListaProcessosSemelhantes", "IDSuspeitaPrevencaoProcesso", typeof(int)) { }
        }

        public class SuspeitaPrevencaoDataTable : ApoloDataTable<SuspeitaPrevencaoRow>
        {
            /// <summary>
            /// None of these column names starts with "*", so the base sets no auto-increment
            /// column or primary key. Protocolo, CodComarca and DataAtualizacao from the adapter's
            /// query are added by Fill beside the declared columns.
            /// </summary>
            public SuspeitaPrevencaoDataTable() : base("SuspeitaPrevencao", "IDSuspeitaPrevencao", typeof(int), "NumeroUnico", typeof(string), "IDSuspeitaPrevencaoSituacao", typeof(int)) { }
        }

        public class SuspeitaPrevencaoSituacaoDataTable : ApoloDataTable<SuspeitaPrevencaoSituacaoRow>
        {
            /// <summary>
            /// Finalizado is declared as bool. The list query in ListaProcessoPrevencaoTableAdapter
            /// filters on the same column being 0.
            /// </summary>
            public SuspeitaPrevencaoSituacaoDataTable() : base("SuspeitaPrevencaoSituacao", "IDSuspeitaPrevencaoSituacao", typeof(int), "Descricao", typeof(string), "Finalizado", typeof(bool)) { }
        }

        #endregion

        #region Linhas

        public class ListaProcessosSemelhantesRow : ApoloDataRow
        {
            /// <summary>
            /// The constructor is internal. The base table creates rows through reflection that
            /// includes non-public constructors.
            /// </summary>
            internal ListaProcessosSemelhantesRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Campo&lt;int&gt; throws StrongTypingException when the value is DBNull, so read this
            /// only on rows that have a value.
            /// </summary>
            public int IDSuspeitaPrevencaoProcesso { get { return Campo<int>("IDSuspeitaPrevencaoProcesso"); } set { this["IDSuspeitaPrevencaoProcesso"] = value; } }
        }

        public class SuspeitaPrevencaoRow : ApoloDataRow
        {
            internal SuspeitaPrevencaoRow(DataRowBuilder rb) : base(rb) { }
            public int IDSuspeitaPrevencao { get { return Campo<int>("IDSuspeitaPrevencao"); } set { this["IDSuspeitaPrevencao"] = value; } }
            /// <summary>
            /// NumeroUnico is read through Campo&lt;string&gt;, so a DBNull number throws
            /// StrongTypingException rather than returning null.
            /// </summary>
            public string NumeroUnico { get { return Campo<string>("NumeroUnico"); } set { this["NumeroUnico"] = value; } }
            public int IDSuspeitaPrevencaoSituacao { get { return Campo<int>("IDSuspeitaPrevencaoSituacao"); } set { this["IDSuspeitaPrevencaoSituacao"] = value; } }
        }

        public class SuspeitaPrevencaoSituacaoRow : ApoloDataRow
        {
            internal SuspeitaPrevencaoSituacaoRow(DataRowBuilder rb) : base(rb) { }
            public int IDSuspeitaPrevencaoSituacao { get { return Campo<int>("IDSuspeitaPrevencaoSituacao"); } set { this["IDSuspeitaPrevencaoSituacao"] = value; } }
            public string Descricao { get { return Campo<string>("Descricao"); } set { this["Descricao"] = value; } }
            public bool Finalizado { get { return Campo<bool>("Finalizado"); } set { this["Finalizado"] = value; } }
        }

        #endregion
    }
}

namespace TALNOBEX.Apolo.Core.Data.DataSetSuspeitaPrevencaoTableAdapters
{
    using System;
    using static TALNOBEX.Apolo.Core.Data.DataSetSuspeitaPrevencao;

    /// <summary>
    /// Loads one similar process by its own ID. The LEFT JOIN still returns the row when CodLotacao
    /// has no Lotacao match, and in that case Lotacao is DBNull.
    /// </summary>
    public class DadosProcessoSemelhanteTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                return new[] { @"SELECT spp.IDSuspeitaPrevencaoProcesso, spp.IDSuspeitaPrevencao, spp.Protocolo, spp.CodComarca, spp.NumeroUnico, spp.ValorCausa,
                        spp.CodLotacao, l.Lotacao, spp.ClasseProcessual, spp.TipoProcesso
                    FROM SuspeitaPrevencaoProcesso spp LEFT JOIN Lotacao l ON l.Cod_lotacao = spp.CodLotacao
                    WHERE spp.IDSuspeitaPrevencaoProcesso = @IDSuspeitaPrevencaoProcesso" };
            }
        }

        public DadosProcessoSemelhanteDataTable GetDataByIDSuspeitaPrevencaoProcesso(int idProcessoSemelhante) { return this.Consultar<DadosProcessoSemelhanteDataTable>(0, idProcessoSemelhante); }
    }

    public class ListaAdvogadosProcessoSuspeitoTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // The lawyers are ordered by party and then by the lawyer's sequence, so the
                // lawyers of one party come together.
                return new[] { @"SELECT ap.Seq_parte, ap.Seq_advogado, a.Cod_advogado, a.OAB, a.Nome_advogado, a.CPF
                    FROM Advogado_da_Parte ap INNER JOIN Advogado a ON a.Cod_advogado = ap.Cod_advogado
                    WHERE ap.Protocolo = @Protocolo ORDER BY ap.Seq_parte, ap.Seq_advogado" };
            }
        }

        public ListaAdvogadosProcessoSuspeitoDataTable GetData(int protocolo) { return this.Consultar<ListaAdvogadosProcessoSuspeitoDataTable>(0, protocolo); }
    }

    public class ListaAssuntosProcessoSuspeitoTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // The rows are ordered by Assunto_principal descending and then by description, so
                // the flagged subject sorts ahead of the others.
                return new[] { @"SELECT ap.Seq_assunto, ac.desc_assunto, ap.Assunto_principal
                    FROM Assuntos_CNJ_Processo ap INNER JOIN Assuntos_CNJ ac ON ac.seq_assunto = ap.Seq_assunto
                    WHERE ap.Protocolo = @Protocolo ORDER BY ap.Assunto_principal DESC, ac.desc_assunto" };
            }
        }

        public ListaAssuntosProcessoSuspeitoDataTable GetData(int protocolo) { return this.Consultar<ListaAssuntosProcessoSuspeitoDataTable>(0, protocolo); }
    }

    public class ListaObjetosProcessoSemelhanteTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // The objects are grouped by Tipo, and by Descricao within each Tipo.
                return new[] { @"SELECT IDSuspeitaPrevencaoObjeto, IDSuspeitaPrevencaoProcesso, Chave, Tipo, Descricao FROM SuspeitaPrevencaoObjeto
                    WHERE IDSuspeitaPrevencaoProcesso = @IDSuspeitaPrevencaoProcesso ORDER BY Tipo, Descricao" };
            }
        }

        public ListaObjetosProcessoSemelhanteDataTable GetData(int idProcessoSemelhante) { return this.Consultar<ListaObjetosProcessoSemelhanteDataTable>(0, idProcessoSemelhante); }
    }

    public class ListaPartesProcessoSuspeitoTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                return new[] { @"SELECT pp.Seq_parte, pp.Cod_parte, pp.Cod_tipo_parte, p.Nome_parte, p.Cpf_cgc
                    FROM Processo_Parte pp INNER JOIN Parte p ON p.Cod_parte = pp.Cod_parte
                    WHERE pp.Protocolo = @Protocolo ORDER BY pp.Seq_parte" };
            }
        }

        public ListaPartesProcessoSuspeitoDataTable GetData(int protocolo) { return this.Consultar<ListaPartesProcessoSuspeitoDataTable>(0, protocolo); }
    }

    public class ListaProcessoPrevencaoTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // The inner joins drop any suspicion whose situation or process row is missing.
                // Only situations with Finalizado = 0 are listed, oldest DataAtualizacao first.
                return new[] { @"SELECT sp.IDSuspeitaPrevencao, sp.Protocolo, sp.NumeroUnico, sp.IDSuspeitaPrevencaoSituacao, s.Descricao AS Situacao, sp.DataAtualizacao
                    FROM SuspeitaPrevencao sp
                        INNER JOIN SuspeitaPrevencaoSituacao s ON s.IDSuspeitaPrevencaoSituacao = sp.IDSuspeitaPrevencaoSituacao
                        INNER JOIN Processo p ON p.Protocolo = sp.Protocolo
                    WHERE p.Cod_lotacao = @Cod_lotacao AND s.Finalizado = 0 ORDER BY sp.DataAtualizacao" };
            }
        }

        public ListaProcessoPrevencaoDataTable GetListaProcessosPrevencao(string codLotacao) { return this.Consultar<ListaProcessoPrevencaoDataTable>(0, codLotacao); }
    }

    public class ListaProcessosSemelhantesTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // The similar processes are found by the suspect's protocol through
                // SuspeitaPrevencao rather than by suspicion ID. With the LEFT JOIN, a process
                // with an unknown lotação still appears.
                return new[] { @"SELECT spp.IDSuspeitaPrevencaoProcesso, spp.IDSuspeitaPrevencao, spp.Protocolo, spp.NumeroUnico, spp.CodLotacao, l.Lotacao
                    FROM SuspeitaPrevencaoProcesso spp
                        INNER JOIN SuspeitaPrevencao sp ON sp.IDSuspeitaPrevencao = spp.IDSuspeitaPrevencao
                        LEFT JOIN Lotacao l ON l.Cod_lotacao = spp.CodLotacao
                    WHERE sp.Protocolo = @Protocolo ORDER BY spp.Protocolo" };
            }
        }

        /// <summary>
        /// protocoloSuspeito is the suspect process's own protocol, not the protocol of a similar
        /// process.
        /// </summary>
        public ListaProcessosSemelhantesDataTable GetDataByProtocoloProcessoSuspeito(int protocoloSuspeito) { return this.Consultar<ListaProcessosSemelhantesDataTable>(0, protocoloSuspeito); }
    }

    public class SuspeitaPrevencaoSituacaoTableAdapter : ApoloTableAdapter
    {
        /// <summary>
        /// This query has no parameters, so Consultar is called with no values and the parameter
        /// list stays empty.
        /// </summary>
        protected override string[] Consultas { get { return new[] { "SELECT IDSuspeitaPrevencaoSituacao, Descricao, Finalizado FROM SuspeitaPrevencaoSituacao ORDER BY IDSuspeitaPrevencaoSituacao" }; } }

        public SuspeitaPrevencaoSituacaoDataTable GetData() { return this.Consultar<SuspeitaPrevencaoSituacaoDataTable>(0); }
    }

    public class SuspeitaPrevencaoTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            // The result fills the typed SuspeitaPrevencaoDataTable. Protocolo is not declared, so
            // Fill adds it.
            get { return new[] { "SELECT IDSuspeitaPrevencao, Protocolo, CodComarca, NumeroUnico, IDSuspeitaPrevencaoSituacao, DataAtualizacao FROM SuspeitaPrevencao WHERE Protocolo = @Protocolo" }; }
        }

        public SuspeitaPrevencaoDataTable GetDataByProtoc(int protocolo) { return this.Consultar<SuspeitaPrevencaoDataTable>(0, protocolo); }
    }
}
