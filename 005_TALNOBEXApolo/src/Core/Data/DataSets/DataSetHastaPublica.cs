/*
 * Holds the auction data. The constructor registers thirteen tables, each declaring its columns as
 * name/type pairs, and links photos to their item through a relation. Nine adapters supply the SQL
 * Server queries that fill these tables. Items (HastaPublica) join to lots through
 * HastaPublicaBemxLote, and lots carry the auctioneer, the schedule dates and the result; the list
 * and full queries flatten those joins into one row per lot or per item. Each adapter method
 * passes Consultar or Escalar the position of a query in Consultas, plus arguments in the order
 * that query's parameters appear. Only the item and photo adapters declare insert, update and
 * delete SQL.
 */
#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
    using System;
    using System.Data;

    /// <summary>
    /// Tabelas da hasta pública (bens, lotes, leiloeiros, controle do leilão). As linhas estão nos
    /// arquivos DataSetHastaPublica.*.Designer.cs.
    /// </summary>
    public partial class DataSetHastaPublica
    {
        /// <summary>
        /// The tables must be added before the relation is built, because the relation reaches its
        /// columns through the HastaPublica and HastaPublicaFoto properties, which look tables up
        /// by name in Tables.
        /// </summary>
        public DataSetHastaPublica()
        {
            this.DataSetName = "DataSetHastaPublica";
            // Each table passes its own name to the base constructor. If a name here did not match
            // the one a property asks for, the lookup would return null and building the relation
            // would throw.
            this.Tables.AddRange(new DataTable[] {
                new HastaPublicaDataTable(), new HastaPublicaCargaDataTable(), new HastaPublicaFullDataTable(), new HastaPublicaLoteDataTable(),
                new HastaPublicaLoteListaDataTable(), new HastaPublicaBemxLoteDataTable(), new HastaPublicaControleDataTable(), new HastaPublicaFotoDataTable(),
                new HastaPublicaLeiloeiroDataTable(), new HastaPublicaResultadoDataTable(), new HastaPublicaTipoLoteDataTable(), new Outras_EntidadesDataTable(),
                new SituacaoHastaPublicaDataTable() });
            // The final false means no constraints are created: there is no unique key on
            // IdHastaPublica and no foreign key. A photo row may therefore hold a HastaPublicaId
            // with no parent row, while the relation still lets code navigate from an item to its
            // photos.
            this.Relations.Add(new DataRelation("FK_HastaPublicaFoto_HastaPublica", this.HastaPublica.IdHastaPublicaColumn, this.HastaPublicaFoto.HastaPublicaIdColumn, false));
        }

        /// <summary>
        /// Typed access to a table by its name. Only five of the thirteen tables have such a
        /// property; the others are reached through Tables.
        /// </summary>
        public HastaPublicaDataTable HastaPublica { get { return (HastaPublicaDataTable)this.Tables["HastaPublica"]; } }

        public HastaPublicaFotoDataTable HastaPublicaFoto { get { return (HastaPublicaFotoDataTable)this.Tables["HastaPublicaFoto"]; } }

        public HastaPublicaFullDataTable HastaPublicaFull { get { return (HastaPublicaFullDataTable)this.Tables["HastaPublicaFull"]; } }

        public HastaPublicaLoteListaDataTable HastaPublicaLoteLista { get { return (HastaPublicaLoteListaDataTable)this.Tables["HastaPublicaLoteLista"]; } }

        public HastaPublicaTipoLoteDataTable HastaPublicaTipoLote { get { return (HastaPublicaTipoLoteDataTable)this.Tables["HastaPublicaTipoLote"]; } }

        #region Tabelas

        /// <summary>
        /// Matches the columns read and written by HastaPublicaTableAdapter. That adapter's insert
        /// SQL returns the new identity under the IdHastaPublica column name. Money values are held
        /// as double here.
        /// </summary>
        public class HastaPublicaDataTable : ApoloDataTable<HastaPublicaRow>
        {
            public HastaPublicaDataTable() : base("HastaPublica", "*IdHastaPublica", typeof(int), "Protocolo", typeof(int), "Descricao", typeof(string),
                "DataAvaliacao", typeof(DateTime), "ValorAvaliacao", typeof(double), "Depositario", typeof(string), "LocalBem", typeof(string),
                "DataInclusao", typeof(DateTime), "ValorVenda", typeof(double), "Observacao", typeof(string), "Situacao", typeof(int),
                "IDTipoBem", typeof(int), "IDLotacao", typeof(string)) { }
            /// <summary>
            /// Each accessor looks its column up by name on every call. If a column were renamed in
            /// the constructor, the matching accessor would return null instead of failing at
            /// construction.
            /// </summary>
            public DataColumn IdHastaPublicaColumn { get { return this.Columns["IdHastaPublica"]; } }
            public DataColumn ProtocoloColumn { get { return this.Columns["Protocolo"]; } }
            public DataColumn DescricaoColumn { get { return this.Columns["Descricao"]; } }
            public DataColumn DataAvaliacaoColumn { get { return this.Columns["DataAvaliacao"]; } }
            public DataColumn ValorAvaliacaoColumn { get { return this.Columns["ValorAvaliacao"]; } }
            public DataColumn DepositarioColumn { get { return this.Columns["Depositario"]; } }
            public DataColumn LocalBemColumn { get { return this.Columns["LocalBem"]; } }
            public DataColumn DataInclusaoColumn { get { return this.Columns["DataInclusao"]; } }
            public DataColumn ValorVendaColumn { get { return this.Columns["ValorVenda"]; } }
            public DataColumn ObservacaoColumn { get { return this.Columns["Observacao"]; } }
            public DataColumn SituacaoColumn { get { return this.Columns["Situacao"]; } }
            public DataColumn IDTipoBemColumn { get { return this.Columns["IDTipoBem"]; } }
            public DataColumn IDLotacaoColumn { get { return this.Columns["IDLotacao"]; } }
            /// <summary>
            /// The cast depends on the generic base producing HastaPublicaRow instances from
            /// NewRow. Rows.Add attaches the row in the Added state.
            /// </summary>
            public HastaPublicaRow NewHastaPublicaRow() { return (HastaPublicaRow)this.NewRow(); }
            public void AddHastaPublicaRow(HastaPublicaRow row) { this.Rows.Add(row); }
        }

        /// <summary>
        /// The casing of protocolo and dataAvaliacao differs from HastaPublicaDataTable, and the
        /// accessor names follow it. IdHastaPublica is declared as a column but has no accessor.
        /// </summary>
        public class HastaPublicaCargaDataTable : ApoloDataTable<HastaPublicaCargaRow>
        {
            public HastaPublicaCargaDataTable() : base("HastaPublicaCarga", "IdHastaPublica", typeof(int), "protocolo", typeof(int), "dataAvaliacao", typeof(DateTime),
                "ValorAvaliacao", typeof(double), "Depositario", typeof(string), "LocalBem", typeof(string), "Descricao", typeof(string),
                "DataInclusao", typeof(DateTime), "ValorVenda", typeof(double), "desc_classe", typeof(string)) { }
            public DataColumn protocoloColumn { get { return this.Columns["protocolo"]; } }
            public DataColumn dataAvaliacaoColumn { get { return this.Columns["dataAvaliacao"]; } }
            public DataColumn ValorAvaliacaoColumn { get { return this.Columns["ValorAvaliacao"]; } }
            public DataColumn DepositarioColumn { get { return this.Columns["Depositario"]; } }
            public DataColumn LocalBemColumn { get { return this.Columns["LocalBem"]; } }
            public DataColumn DescricaoColumn { get { return this.Columns["Descricao"]; } }
            public DataColumn DataInclusaoColumn { get { return this.Columns["DataInclusao"]; } }
            public DataColumn ValorVendaColumn { get { return this.Columns["ValorVenda"]; } }
            public DataColumn desc_classeColumn { get { return this.Columns["desc_classe"]; } }
        }

        /// <summary>
        /// Has the shape returned by HastaPublicaFullTableAdapter. Money columns are decimal here,
        /// matching that adapter's Numeric(10,2) conversions, while HastaPublicaDataTable stores
        /// the same values as double.
        /// </summary>
        public class HastaPublicaFullDataTable : ApoloDataTable<HastaPublicaFullRow>
        {
            public HastaPublicaFullDataTable() : base("HastaPublicaFull", "IdHastaPublica", typeof(int), "protocolo", typeof(int), "NumeroProcesso", typeof(string),
                "dataAvaliacao", typeof(DateTime), "Descricao", typeof(string), "ValorAvaliacao", typeof(decimal), "Depositario", typeof(string),
                "LocalBem", typeof(string), "DataInclusao", typeof(DateTime), "ValorVenda", typeof(decimal), "Observacao", typeof(string),
                "Situacao", typeof(int), "IDTipoBem", typeof(int), "DescricaoTipoBem", typeof(string), "Resultado", typeof(string),
                "cod_resultado", typeof(int), "leiloeiro", typeof(string), "cod_leiloeiro", typeof(int), "cod_entidade_leiloeiro", typeof(int),
                "Cod_Lote", typeof(int), "Sustado", typeof(bool), "IDLotacao", typeof(string), "Lotacao", typeof(string), "numeroUnico", typeof(string),
                "desc_classe", typeof(string), "Tipo_processo", typeof(string), "Data_distribuicao", typeof(DateTime)) { }
            public DataColumn IdHastaPublicaColumn { get { return this.Columns["IdHastaPublica"]; } }
            public DataColumn protocoloColumn { get { return this.Columns["protocolo"]; } }
            public DataColumn NumeroProcessoColumn { get { return this.Columns["NumeroProcesso"]; } }
            public DataColumn dataAvaliacaoColumn { get { return this.Columns["dataAvaliacao"]; } }
            public DataColumn DescricaoColumn { get { return this.Columns["Descricao"]; } }
            public DataColumn ValorAvaliacaoColumn { get { return this.Columns["ValorAvaliacao"]; } }
            public DataColumn DepositarioColumn { get { return this.Columns["Depositario"]; } }
            public DataColumn LocalBemColumn { get { return this.Columns["LocalBem"]; } }
            public DataColumn DataInclusaoColumn { get { return this.Columns["DataInclusao"]; } }
            public DataColumn ValorVendaColumn { get { return this.Columns["ValorVenda"]; } }
            public DataColumn ObservacaoColumn { get { return this.Columns["Observacao"]; } }
            public DataColumn SituacaoColumn { get { return this.Columns["Situacao"]; } }
            public DataColumn IDTipoBemColumn { get { return this.Columns["IDTipoBem"]; } }
            public DataColumn DescricaoTipoBemColumn { get { return this.Columns["DescricaoTipoBem"]; } }
            public DataColumn ResultadoColumn { get { return this.Columns["Resultado"]; } }
            public DataColumn cod_resultadoColumn { get { return this.Columns["cod_resultado"]; } }
            public DataColumn leiloeiroColumn { get { return this.Columns["leiloeiro"]; } }
            public DataColumn cod_leiloeiroColumn { get { return this.Columns["cod_leiloeiro"]; } }
            public DataColumn cod_entidade_leiloeiroColumn { get { return this.Columns["cod_entidade_leiloeiro"]; } }
            public DataColumn Cod_LoteColumn { get { return this.Columns["Cod_Lote"]; } }
            public DataColumn SustadoColumn { get { return this.Columns["Sustado"]; } }
            public DataColumn IDLotacaoColumn { get { return this.Columns["IDLotacao"]; } }
            public DataColumn LotacaoColumn { get { return this.Columns["Lotacao"]; } }
            public DataColumn numeroUnicoColumn { get { return this.Columns["numeroUnico"]; } }
            public DataColumn desc_classeColumn { get { return this.Columns["desc_classe"]; } }
            public DataColumn Tipo_processoColumn { get { return this.Columns["Tipo_processo"]; } }
            public DataColumn Data_distribuicaoColumn { get { return this.Columns["Data_distribuicao"]; } }
        }

        /// <summary>
        /// One row per lot. It holds up to three schedule dates, a finalisation date, and codes for
        /// the result, the auctioneer, the buyer and the lot type.
        /// </summary>
        public class HastaPublicaLoteDataTable : ApoloDataTable<HastaPublicaLoteRow>
        {
            public HastaPublicaLoteDataTable() : base("HastaPublicaLote", "*cod_lote", typeof(int), "data_inclusao", typeof(DateTime), "data_finalizacao", typeof(DateTime),
                "cod_resultado", typeof(int), "observacao", typeof(string), "cod_leiloeiro", typeof(int), "data_agendamento", typeof(DateTime),
                "data_segundo_agendamento", typeof(DateTime), "data_terceiro_agendamento", typeof(DateTime), "cod_arrematante", typeof(int), "IDTipoLote", typeof(int)) { }
            public DataColumn cod_loteColumn { get { return this.Columns["cod_lote"]; } }
            public DataColumn data_inclusaoColumn { get { return this.Columns["data_inclusao"]; } }
            public DataColumn data_finalizacaoColumn { get { return this.Columns["data_finalizacao"]; } }
            public DataColumn cod_resultadoColumn { get { return this.Columns["cod_resultado"]; } }
            public DataColumn observacaoColumn { get { return this.Columns["observacao"]; } }
            public DataColumn cod_leiloeiroColumn { get { return this.Columns["cod_leiloeiro"]; } }
            public DataColumn data_agendamentoColumn { get { return this.Columns["data_agendamento"]; } }
            public DataColumn data_segundo_agendamentoColumn { get { return this.Columns["data_segundo_agendamento"]; } }
            public DataColumn data_terceiro_agendamentoColumn { get { return this.Columns["data_terceiro_agendamento"]; } }
            public DataColumn cod_arrematanteColumn { get { return this.Columns["cod_arrematante"]; } }
            public DataColumn IDTipoLoteColumn { get { return this.Columns["IDTipoLote"]; } }
        }

        /// <summary>
        /// Flattened lot row built by HastaPublicaLoteListaTableAdapter: the lot's own dates, sums
        /// over its items, and the auctioneer and lot-type names. The two depreciation totals are
        /// decimal, while ValorAvaliacao and ValorVenda are double.
        /// </summary>
        public class HastaPublicaLoteListaDataTable : ApoloDataTable<HastaPublicaLoteListaRow>
        {
            public HastaPublicaLoteListaDataTable() : base("HastaPublicaLoteLista", "cod_lote", typeof(int), "data_inclusao", typeof(DateTime), "data_finalizacao", typeof(DateTime),
                "cod_resultado", typeof(int), "data_agendamento", typeof(DateTime), "data_segundo_agendamento", typeof(DateTime),
                "data_terceiro_agendamento", typeof(DateTime), "Resultado", typeof(string), "ValorAvaliacao", typeof(double), "Valor1depreciacao", typeof(decimal),
                "Valor2depreciacao", typeof(decimal), "ValorVenda", typeof(double), "QuantidadeLote", typeof(int), "cod_leiloeiro", typeof(int),
                "Leiloeiro", typeof(string), "observacao", typeof(string), "IDTipoLote", typeof(int), "TipoLote", typeof(string)) { }
            public DataColumn cod_loteColumn { get { return this.Columns["cod_lote"]; } }
            public DataColumn data_inclusaoColumn { get { return this.Columns["data_inclusao"]; } }
            public DataColumn data_finalizacaoColumn { get { return this.Columns["data_finalizacao"]; } }
            public DataColumn cod_resultadoColumn { get { return this.Columns["cod_resultado"]; } }
            public DataColumn data_agendamentoColumn { get { return this.Columns["data_agendamento"]; } }
            public DataColumn data_segundo_agendamentoColumn { get { return this.Columns["data_segundo_agendamento"]; } }
            public DataColumn data_terceiro_agendamentoColumn { get { return this.Columns["data_terceiro_agendamento"]; } }
            public DataColumn ResultadoColumn { get { return this.Columns["Resultado"]; } }
            public DataColumn ValorAvaliacaoColumn { get { return this.Columns["ValorAvaliacao"]; } }
            public DataColumn Valor1depreciacaoColumn { get { return this.Columns["Valor1depreciacao"]; } }
            public DataColumn Valor2depreciacaoColumn { get { return this.Columns["Valor2depreciacao"]; } }
            public DataColumn ValorVendaColumn { get { return this.Columns["ValorVenda"]; } }
            public DataColumn QuantidadeLoteColumn { get { return this.Columns["QuantidadeLote"]; } }
            public DataColumn cod_leiloeiroColumn { get { return this.Columns["cod_leiloeiro"]; } }
            public DataColumn LeiloeiroColumn { get { return this.Columns["Leiloeiro"]; } }
            public DataColumn observacaoColumn { get { return this.Columns["observacao"]; } }
            public DataColumn IDTipoLoteColumn { get { return this.Columns["IDTipoLote"]; } }
            public DataColumn TipoLoteColumn { get { return this.Columns["TipoLote"]; } }
        }

        /// <summary>
        /// Link table with one row per item placed in a lot. The full-item queries treat an item
        /// with no row here as not yet in any lot.
        /// </summary>
        public class HastaPublicaBemxLoteDataTable : ApoloDataTable<HastaPublicaBemxLoteRow>
        {
            public HastaPublicaBemxLoteDataTable() : base("HastaPublicaBemxLote", "Cod_Lote", typeof(int), "Cod_HastaPublica", typeof(int)) { }
            public DataColumn Cod_LoteColumn { get { return this.Columns["Cod_Lote"]; } }
            public DataColumn Cod_HastaPublicaColumn { get { return this.Columns["Cod_HastaPublica"]; } }
        }

        /// <summary>
        /// Each row records one action on a lot, with its bid, increment, instalment count,
        /// instalment value and time. The control adapter reads only the newest five.
        /// </summary>
        public class HastaPublicaControleDataTable : ApoloDataTable<HastaPublicaControleRow>
        {
            public HastaPublicaControleDataTable() : base("HastaPublicaControle", "*cod_hastapublica_controle", typeof(int), "cod_acao", typeof(int), "cod_lote", typeof(int),
                "valor_lance", typeof(decimal), "descricao", typeof(string), "data_hora_acao", typeof(DateTime), "numero_parcelas", typeof(int),
                "valor_incremento", typeof(decimal), "valor_parcela", typeof(decimal)) { }
            public DataColumn cod_hastapublica_controleColumn { get { return this.Columns["cod_hastapublica_controle"]; } }
            public DataColumn cod_acaoColumn { get { return this.Columns["cod_acao"]; } }
            public DataColumn cod_loteColumn { get { return this.Columns["cod_lote"]; } }
            public DataColumn valor_lanceColumn { get { return this.Columns["valor_lance"]; } }
            public DataColumn descricaoColumn { get { return this.Columns["descricao"]; } }
            public DataColumn data_hora_acaoColumn { get { return this.Columns["data_hora_acao"]; } }
            public DataColumn numero_parcelasColumn { get { return this.Columns["numero_parcelas"]; } }
            public DataColumn valor_incrementoColumn { get { return this.Columns["valor_incremento"]; } }
            public DataColumn valor_parcelaColumn { get { return this.Columns["valor_parcela"]; } }
        }

        /// <summary>
        /// arquivo holds the file content as a byte array. HastaPublicaId is the child column of
        /// the relation to the item, and ordem is the order the photo adapter sorts by.
        /// </summary>
        public class HastaPublicaFotoDataTable : ApoloDataTable<HastaPublicaFotoRow>
        {
            public HastaPublicaFotoDataTable() : base("HastaPublicaFoto", "*cod_hastapublicafoto", typeof(int), "descricao", typeof(string), "arquivo", typeof(byte[]),
                "HastaPublicaId", typeof(int), "altura", typeof(int), "largura", typeof(int), "ordem", typeof(int)) { }
            public DataColumn cod_hastapublicafotoColumn { get { return this.Columns["cod_hastapublicafoto"]; } }
            public DataColumn descricaoColumn { get { return this.Columns["descricao"]; } }
            public DataColumn arquivoColumn { get { return this.Columns["arquivo"]; } }
            public DataColumn HastaPublicaIdColumn { get { return this.Columns["HastaPublicaId"]; } }
            public DataColumn alturaColumn { get { return this.Columns["altura"]; } }
            public DataColumn larguraColumn { get { return this.Columns["largura"]; } }
            public DataColumn ordemColumn { get { return this.Columns["ordem"]; } }
            /// <summary>
            /// Follows the same pattern as NewHastaPublicaRow and AddHastaPublicaRow: a cast on
            /// NewRow, and Rows.Add puts the row in the Added state.
            /// </summary>
            public HastaPublicaFotoRow NewHastaPublicaFotoRow() { return (HastaPublicaFotoRow)this.NewRow(); }
            public void AddHastaPublicaFotoRow(HastaPublicaFotoRow row) { this.Rows.Add(row); }
        }

        /// <summary>
        /// Auctioneer codes joined with the entity's name. ordem_sorteio is the order the leiloeiro
        /// adapter sorts by.
        /// </summary>
        public class HastaPublicaLeiloeiroDataTable : ApoloDataTable<HastaPublicaLeiloeiroRow>
        {
            public HastaPublicaLeiloeiroDataTable() : base("HastaPublicaLeiloeiro", "cod_leiloeiro", typeof(int), "entidade_leiloeiro", typeof(int),
                "ordem_sorteio", typeof(int), "Nome_Entidade", typeof(string)) { }
            public DataColumn cod_leiloeiroColumn { get { return this.Columns["cod_leiloeiro"]; } }
            public DataColumn entidade_leiloeiroColumn { get { return this.Columns["entidade_leiloeiro"]; } }
            public DataColumn ordem_sorteioColumn { get { return this.Columns["ordem_sorteio"]; } }
            public DataColumn Nome_EntidadeColumn { get { return this.Columns["Nome_Entidade"]; } }
        }

        /// <summary>
        /// Lookup of result codes to text. The lot queries read it through a left join and show
        /// 'Sem Resultado' when a lot has no result.
        /// </summary>
        public class HastaPublicaResultadoDataTable : ApoloDataTable<HastaPublicaResultadoRow>
        {
            public HastaPublicaResultadoDataTable() : base("HastaPublicaResultado", "CodResultado", typeof(int), "Resultado", typeof(string)) { }
            public DataColumn CodResultadoColumn { get { return this.Columns["CodResultado"]; } }
            public DataColumn ResultadoColumn { get { return this.Columns["Resultado"]; } }
        }

        /// <summary>
        /// Lookup of lot types to descriptions. The lot list requires a match through an inner
        /// join.
        /// </summary>
        public class HastaPublicaTipoLoteDataTable : ApoloDataTable<HastaPublicaTipoLoteRow>
        {
            public HastaPublicaTipoLoteDataTable() : base("HastaPublicaTipoLote", "IDTipoLote", typeof(int), "Descricao", typeof(string)) { }
            public DataColumn IDTipoLoteColumn { get { return this.Columns["IDTipoLote"]; } }
            public DataColumn DescricaoColumn { get { return this.Columns["Descricao"]; } }
        }

        public class Outras_EntidadesDataTable : ApoloDataTable<Outras_EntidadesRow>
        {
            public Outras_EntidadesDataTable() : base("Outras_Entidades", "Cod_Entidade", typeof(int)) { }
            public DataColumn Cod_EntidadeColumn { get { return this.Columns["Cod_Entidade"]; } }
        }

        public class SituacaoHastaPublicaDataTable : ApoloDataTable<SituacaoHastaPublicaRow>
        {
            /// <summary>
            /// Lookup of situation codes to descriptions. SituacaoHastaPublicaTableAdapter reads
            /// Descricao from it for one code.
            /// </summary>
            public SituacaoHastaPublicaDataTable() : base("SituacaoHastaPublica", "IDSituacaoHastaPublica", typeof(int), "Descricao", typeof(string)) { }
            public DataColumn IDSituacaoHastaPublicaColumn { get { return this.Columns["IDSituacaoHastaPublica"]; } }
            public DataColumn DescricaoColumn { get { return this.Columns["Descricao"]; } }
        }

        #endregion

        #region Linhas e eventos

        public partial class HastaPublicaCargaRow
        {
            /// <summary>
            /// Typed view of the owning table, set once when the row is built.
            /// </summary>
            private HastaPublicaCargaDataTable tableHastaPublicaCarga;

            internal HastaPublicaCargaRow(DataRowBuilder rb) : base(rb)
            {
                // The cast throws InvalidCastException if the row belongs to any table other than
                // a HastaPublicaCargaDataTable.
                this.tableHastaPublicaCarga = (HastaPublicaCargaDataTable)this.Table;
            }
        }

        /// <summary>
        /// Each of these event classes pairs one typed row with the DataRowAction that was applied
        /// to it, through ApoloRowChangeEvent.
        /// </summary>
        public class HastaPublicaRowChangeEvent : ApoloRowChangeEvent<HastaPublicaRow> { public HastaPublicaRowChangeEvent(HastaPublicaRow row, DataRowAction action) : base(row, action) { } }

        public class HastaPublicaLeiloeiroRowChangeEvent : ApoloRowChangeEvent<HastaPublicaLeiloeiroRow> { public HastaPublicaLeiloeiroRowChangeEvent(HastaPublicaLeiloeiroRow row, DataRowAction action) : base(row, action) { } }

        public class HastaPublicaLoteListaRowChangeEvent : ApoloRowChangeEvent<HastaPublicaLoteListaRow> { public HastaPublicaLoteListaRowChangeEvent(HastaPublicaLoteListaRow row, DataRowAction action) : base(row, action) { } }

        public class HastaPublicaLoteRowChangeEvent : ApoloRowChangeEvent<HastaPublicaLoteRow> { public HastaPublicaLoteRowChangeEvent(HastaPublicaLoteRow row, DataRowAction action) : base(row, action) { } }

        public class HastaPublicaResultadoRowChangeEvent : ApoloRowChangeEvent<HastaPublicaResultadoRow> { public HastaPublicaResultadoRowChangeEvent(HastaPublicaResultadoRow row, DataRowAction action) : base(row, action) { } }

        public class HastaPublicaTipoLoteRowChangeEvent : ApoloRowChangeEvent<HastaPublicaTipoLoteRow> { public HastaPublicaTipoLoteRowChangeEvent(HastaPublicaTipoLoteRow row, DataRowAction action) : base(row, action) { } }

        public class Outras_EntidadesRowChangeEvent : ApoloRowChangeEvent<Outras_EntidadesRow> { public Outras_EntidadesRowChangeEvent(Outras_EntidadesRow row, DataRowAction action) : base(row, action) { } }

        public class SituacaoHastaPublicaRowChangeEvent : ApoloRowChangeEvent<SituacaoHastaPublicaRow> { public SituacaoHastaPublicaRowChangeEvent(SituacaoHastaPublicaRow row, DataRowAction action) : base(row, action) { } }

        #endregion
    }
}

namespace TALNOBEX.Apolo.Core.Data.DataSetHastaPublicaTableAdapters
{
    using System;
    using static TALNOBEX.Apolo.Core.Data.DataSetHastaPublica;

    public class HastaPublicaTableAdapter : ApoloTableAdapter
    {
        /// <summary>
        /// Shared column list. The trailing space lets each query append its WHERE directly.
        /// </summary>
        private const string Select = @"SELECT h.IdHastaPublica, h.Protocolo, h.Descricao, h.DataAvaliacao, h.ValorAvaliacao, h.Depositario, h.LocalBem,
                h.DataInclusao, h.ValorVenda, h.Observacao, h.Situacao, h.IDTipoBem, h.IDLotacao FROM HastaPublica h ";

        protected override string[] Consultas
        {
            get
            {
                // Query 0 filters by protocol. Query 1 returns items of one lotação that sit in
                // lots of a given auctioneer scheduled on a given day. Because both sides are
                // converted to date, a lot scheduled at 14:30 matches a @data_agendamento of 00:00
                // on the same day. The IN subquery returns each item once, even if it sits in two
                // matching lots. Query 2 returns every item of the lotação.
                return new[] {
                    Select + "WHERE h.Protocolo = @Protocolo",
                    Select + @"WHERE h.IDLotacao = @IDLotacao AND h.IdHastaPublica IN (SELECT hpbl.Cod_HastaPublica FROM HastaPublicaBemxLote hpbl
                        INNER JOIN HastaPublicaLote hpl ON hpl.cod_lote = hpbl.Cod_Lote
                        WHERE hpl.cod_leiloeiro = @cod_leiloeiro AND CONVERT(date, hpl.data_agendamento) = CONVERT(date, @data_agendamento))
                        ORDER BY h.IdHastaPublica",
                    Select + "WHERE h.IDLotacao = @IDLotacao ORDER BY h.IdHastaPublica" };
            }
        }

        protected override string InsertSql
        {
            get
            {
                // IdHastaPublica is left out of the column list because the database generates it.
                // SCOPE_IDENTITY returns the identity created by this statement's scope, and
                // converting it to int matches the int key column.
                return @"INSERT INTO HastaPublica (Protocolo, Descricao, DataAvaliacao, ValorAvaliacao, Depositario, LocalBem, DataInclusao, ValorVenda, Observacao, Situacao, IDTipoBem, IDLotacao)
                    VALUES (@Protocolo, @Descricao, @DataAvaliacao, @ValorAvaliacao, @Depositario, @LocalBem, @DataInclusao, @ValorVenda, @Observacao, @Situacao, @IDTipoBem, @IDLotacao);
                    SELECT CONVERT(int, SCOPE_IDENTITY()) AS IdHastaPublica";
            }
        }

        protected override string UpdateSql
        {
            get
            {
                // Sets every column except the identity. The row is found only through
                // @Original_IdHastaPublica.
                return @"UPDATE HastaPublica SET Protocolo = @Protocolo, Descricao = @Descricao, DataAvaliacao = @DataAvaliacao, ValorAvaliacao = @ValorAvaliacao,
                    Depositario = @Depositario, LocalBem = @LocalBem, DataInclusao = @DataInclusao, ValorVenda = @ValorVenda, Observacao = @Observacao,
                    Situacao = @Situacao, IDTipoBem = @IDTipoBem, IDLotacao = @IDLotacao WHERE IdHastaPublica = @Original_IdHastaPublica";
            }
        }

        /// <summary>
        /// Deletes by the same original key the update uses.
        /// </summary>
        protected override string DeleteSql { get { return "DELETE FROM HastaPublica WHERE IdHastaPublica = @Original_IdHastaPublica"; } }

        public HastaPublicaDataTable GetDataByProtocolo(int protocolo) { return this.Consultar<HastaPublicaDataTable>(0, protocolo); }

        public HastaPublicaDataTable GetHastaPublicaByLeiloeiroDataAgendada(string lotacao, int leiloeiro, DateTime dataAgendada) { return this.Consultar<HastaPublicaDataTable>(1, lotacao, leiloeiro, dataAgendada); }

        /// <summary>
        /// Returns every item of one lotação, ordered by IdHastaPublica.
        /// </summary>
        public HastaPublicaDataTable GetHastaPublicaByLotacao(string lotacao) { return this.Consultar<HastaPublicaDataTable>(2, lotacao); }
    }

    public class HastaPublicaFotoTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // Returns the photos of one item in ordem sequence. Ties in ordem come back in no
                // guaranteed order.
                return new[] { @"SELECT cod_hastapublicafoto, descricao, arquivo, HastaPublicaId, altura, largura, ordem FROM HastaPublicaFoto
                    WHERE HastaPublicaId = @HastaPublicaId ORDER BY ordem" };
            }
        }

        protected override string InsertSql
        {
            get
            {
                // Same identity pattern as the item insert: the new cod_hastapublicafoto is
                // returned under its column name.
                return @"INSERT INTO HastaPublicaFoto (descricao, arquivo, HastaPublicaId, altura, largura, ordem) VALUES (@descricao, @arquivo, @HastaPublicaId, @altura, @largura, @ordem);
                    SELECT CONVERT(int, SCOPE_IDENTITY()) AS cod_hastapublicafoto";
            }
        }

        protected override string UpdateSql
        {
            get
            {
                // HastaPublicaId is in the SET list, so an update can move a photo to another
                // item.
                return @"UPDATE HastaPublicaFoto SET descricao = @descricao, arquivo = @arquivo, HastaPublicaId = @HastaPublicaId, altura = @altura, largura = @largura, ordem = @ordem
                    WHERE cod_hastapublicafoto = @Original_cod_hastapublicafoto";
            }
        }

        protected override string DeleteSql { get { return "DELETE FROM HastaPublicaFoto WHERE cod_hastapublicafoto = @Original_cod_hastapublicafoto"; } }

        public HastaPublicaFotoDataTable GetHastaPublicaFotos(int idHastaPublica) { return this.Consultar<HastaPublicaFotoDataTable>(0, idHastaPublica); }
    }

    public class HastaPublicaFullTableAdapter : ApoloTableAdapter
    {
        /// <summary>
        /// NumeroProcesso is filled with a single space. Money values are converted to
        /// Numeric(10,2), so they round to two decimals and a value of 100,000,000 or more raises
        /// an overflow error. A missing sale value becomes 0, a missing result becomes 'Sem
        /// Resultado', and an item in no lot gets Cod_Lote 0. The inner join on HastaPublicaTipoBem
        /// drops items whose type has no row. The left joins keep items that are not in any lot,
        /// but an item linked to two lots comes back as two rows.
        /// </summary>
        private const string Select = @"SELECT h.IdHastaPublica, h.protocolo, ' ' AS NumeroProcesso, h.dataAvaliacao, h.Descricao,
                CONVERT(Numeric(10,2), h.ValorAvaliacao) AS ValorAvaliacao, h.Depositario, h.LocalBem, h.DataInclusao,
                ISNULL(CONVERT(Numeric(10,2), h.ValorVenda), 0) AS ValorVenda, h.Observacao, h.Situacao, h.IDTipoBem, hptb.DescricaoTipoBem,
                ISNULL(hpr.Resultado, 'Sem Resultado') AS Resultado, hpr.CodResultado AS cod_resultado, oe.Nome_Entidade AS leiloeiro,
                hpll.cod_leiloeiro AS cod_leiloeiro, hpll.entidade_leiloeiro AS cod_entidade_leiloeiro, ISNULL(hpl.cod_lote, 0) AS Cod_Lote, h.Sustado, h.IDLotacao
            FROM HastaPublica h
                INNER JOIN HastaPublicaTipoBem hptb ON hptb.IDTipoBem = h.IDTipoBem
                LEFT JOIN HastaPublicaBemxLote hpbl ON hpbl.Cod_HastaPublica = h.IdHastaPublica
                LEFT JOIN HastaPublicaLote hpl ON hpl.cod_lote = hpbl.Cod_Lote
                LEFT JOIN HastaPublicaResultado hpr ON hpl.cod_resultado = hpr.CodResultado
                LEFT JOIN HastaPublicaLeiloeiro hpll ON hpl.cod_leiloeiro = hpll.cod_leiloeiro
                LEFT JOIN Outras_Entidades oe ON oe.Cod_Entidade = hpll.entidade_leiloeiro ";

        protected override string[] Consultas
        {
            get
            {
                // Query 0 tests hpl.cod_lote in the WHERE, which keeps only items linked to that
                // lot. Each NULL filter parameter turns its test off. The date range includes both
                // ends, so a @data_final at midnight excludes items added later that same day.
                // Query 1 lists items that are in no lot and not suspended; an @IDTipoBem of 0
                // means every type. Query 2 fetches one item by id.
                return new[] {
                    Select + @"WHERE hpl.cod_lote = @cod_lote AND (@sustado IS NULL OR h.Sustado = @sustado)
                        AND (@data_inicial IS NULL OR h.DataInclusao >= @data_inicial) AND (@data_final IS NULL OR h.DataInclusao <= @data_final)",
                    Select + "WHERE hpbl.Cod_Lote IS NULL AND h.Sustado = 0 AND (@IDTipoBem = 0 OR h.IDTipoBem = @IDTipoBem) ORDER BY h.IdHastaPublica",
                    Select + "WHERE h.IdHastaPublica = @IdHastaPublica" };
            }
        }

        /// <summary>
        /// The three nullable filters go through Tipado. A null for any of them leaves that
        /// condition out of effect in query 0.
        /// </summary>
        public HastaPublicaFullDataTable GetBensByLote(int cod_lote, bool? sustado, DateTime? data_inicial, DateTime? data_final) { return this.Consultar<HastaPublicaFullDataTable>(0, cod_lote, Tipado(sustado), Tipado(data_inicial), Tipado(data_final)); }

        /// <summary>
        /// A tipoBem of 0 returns items of every type that are not yet in a lot.
        /// </summary>
        public HastaPublicaFullDataTable GetBensLeiloar(int tipoBem) { return this.Consultar<HastaPublicaFullDataTable>(1, tipoBem); }

        /// <summary>
        /// Can return more than one row when the item is linked to several lots.
        /// </summary>
        public HastaPublicaFullDataTable GetHastaByIdFull(int idHastaPublica) { return this.Consultar<HastaPublicaFullDataTable>(2, idHastaPublica); }
    }

    public class HastaPublicaLeiloeiroTableAdapter : ApoloTableAdapter
    {
        /// <summary>
        /// The inner join drops auctioneers whose entity row does not exist. The trailing space
        /// lets the WHERE follow directly.
        /// </summary>
        private const string Select = @"SELECT hpl.cod_leiloeiro, hpl.entidade_leiloeiro, hpl.ordem_sorteio, oe.Nome_Entidade
            FROM HastaPublicaLeiloeiro hpl INNER JOIN Outras_Entidades oe ON oe.Cod_Entidade = hpl.entidade_leiloeiro ";

        protected override string[] Consultas
        {
            get
            {
                // Queries 0 and 1 return only active entities, in draw order, and query 1 also
                // filters by tipo_leiloeiro. Query 2 returns just the name for one auctioneer code
                // and has no Ativo filter, so it also finds inactive ones.
                return new[] {
                    Select + "WHERE oe.Ativo = 1 ORDER BY hpl.ordem_sorteio",
                    Select + "WHERE oe.Ativo = 1 AND hpl.tipo_leiloeiro = @tipo_leiloeiro ORDER BY hpl.ordem_sorteio",
                    "SELECT oe.Nome_Entidade FROM HastaPublicaLeiloeiro hpl INNER JOIN Outras_Entidades oe ON oe.Cod_Entidade = hpl.entidade_leiloeiro WHERE hpl.cod_leiloeiro = @cod_leiloeiro" };
            }
        }

        public HastaPublicaLeiloeiroDataTable GetLeiloeiros() { return this.Consultar<HastaPublicaLeiloeiroDataTable>(0); }

        public HastaPublicaLeiloeiroDataTable GetLeiloeirosByTipo(int tipoLeiloeiro) { return this.Consultar<HastaPublicaLeiloeiroDataTable>(1, tipoLeiloeiro); }

        /// <summary>
        /// Reads query 2 through Escalar and casts the result to string.
        /// </summary>
        public string GetNomeLeiloeiro(int codLeiloeiro) { return (string)this.Escalar(2, codLeiloeiro); }
    }

    public class HastaPublicaLoteListaTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // Each subquery covers only the lot's items that are not suspended. The two
                // depreciation sums use the depreciation Valor of hasta order 1 or 2 for each
                // item, or ValorAvaliacao when the item has no depreciation row. For example, an
                // item valued 1000 with an order-1 depreciation of 800, plus an item valued 500
                // with none, gives Valor1depreciacao 1300. A lot with no active items gets
                // QuantidadeLote 0 and NULL in every sum. Only lots that are scheduled and have no
                // result yet are listed.
                return new[] { @"SELECT hpl.cod_lote, hpl.data_inclusao, hpl.data_finalizacao, hpl.cod_resultado, hpl.data_agendamento, hpl.data_segundo_agendamento,
                        hpl.data_terceiro_agendamento, ISNULL(hpr.Resultado, 'Sem Resultado') AS Resultado,
                        (SELECT SUM(ISNULL(hp.ValorAvaliacao, 0)) FROM HastaPublicaBemXLote hpbxl INNER JOIN HastaPublica hp ON hp.IdHastaPublica = hpbxl.Cod_HastaPublica
                            WHERE hpbxl.cod_lote = hpl.cod_lote AND hp.Sustado = 0) AS ValorAvaliacao,
                        (SELECT SUM(ISNULL(hpd.Valor, hp.ValorAvaliacao)) FROM HastaPublicaBemXLote hpbxl INNER JOIN HastaPublica hp ON hp.IdHastaPublica = hpbxl.Cod_HastaPublica
                            LEFT JOIN HastaPublicaDepreciacao hpd ON hpd.Cod_HastaPublica = hp.IdHastaPublica
                            WHERE hpbxl.cod_lote = hpl.cod_lote AND hp.Sustado = 0 AND (hpd.Ordem_Hasta IS NULL OR hpd.Ordem_Hasta = 1)) AS Valor1depreciacao,
                        (SELECT SUM(ISNULL(hpd.Valor, hp.ValorAvaliacao)) FROM HastaPublicaBemXLote hpbxl INNER JOIN HastaPublica hp ON hp.IdHastaPublica = hpbxl.Cod_HastaPublica
                            LEFT JOIN HastaPublicaDepreciacao hpd ON hpd.Cod_HastaPublica = hp.IdHastaPublica
                            WHERE hpbxl.cod_lote = hpl.cod_lote AND hp.Sustado = 0 AND (hpd.Ordem_Hasta IS NULL OR hpd.Ordem_Hasta = 2)) AS Valor2depreciacao,
                        (SELECT SUM(ISNULL(hp.ValorVenda, 0)) FROM HastaPublicaBemXLote hpbxl INNER JOIN HastaPublica hp ON hp.IdHastaPublica = hpbxl.Cod_HastaPublica
                            WHERE hpbxl.cod_lote = hpl.cod_lote AND hp.Sustado = 0) AS ValorVenda,
                        (SELECT COUNT(*) FROM HastaPublicaBemXLote hpbxl INNER JOIN HastaPublica hp ON hp.IdHastaPublica = hpbxl.Cod_HastaPublica
                            WHERE hpbxl.cod_lote = hpl.cod_lote AND hp.Sustado = 0) AS QuantidadeLote,
                        hpl2.cod_leiloeiro, oe.Nome_Entidade AS Leiloeiro, hpl.observacao, hpl.IDTipoLote, hptl.Descricao AS TipoLote
                    FROM HastaPublicaLote hpl
                        INNER JOIN HastaPublicaTipoLote hptl ON hpl.IDTipoLote = hptl.IDTipoLote
                        LEFT JOIN HastaPublicaResultado hpr ON hpl.cod_resultado = hpr.CodResultado
                        LEFT JOIN HastaPublicaLeiloeiro hpl2 ON hpl2.cod_leiloeiro = hpl.cod_leiloeiro
                        LEFT JOIN Outras_Entidades oe ON oe.Cod_Entidade = hpl2.entidade_leiloeiro
                    WHERE hpl.data_agendamento IS NOT NULL AND hpl.cod_resultado IS NULL AND (@cod_leiloeiro IS NULL OR hpl.cod_leiloeiro = @cod_leiloeiro)
                    ORDER BY hpl.cod_lote" };
            }
        }

        /// <summary>
        /// A null codLeiloeiro lists pending lots of every auctioneer. A value limits the list to
        /// that auctioneer's lots.
        /// </summary>
        public HastaPublicaLoteListaDataTable GetLotesParaLeilao(int? codLeiloeiro) { return this.Consultar<HastaPublicaLoteListaDataTable>(0, Tipado(codLeiloeiro)); }
    }

    public class HastaPublicaControleTableAdapter : ApoloTableAdapter
    {
        protected override string[] Consultas
        {
            get
            {
                // Ordering by the key descending and taking TOP 5 returns the five highest control
                // codes, highest first. Fewer rows come back when the table holds fewer than five.
                return new[] { @"SELECT TOP 5 cod_hastapublica_controle, cod_acao, cod_lote, valor_lance, descricao, data_hora_acao, numero_parcelas, valor_incremento, valor_parcela
                    FROM HastaPublicaControle ORDER BY cod_hastapublica_controle DESC" };
            }
        }

        public HastaPublicaControleDataTable GetUltimos5Acoes() { return this.Consultar<HastaPublicaControleDataTable>(0); }
    }

    public class HastaPublicaTipoLoteTableAdapter : ApoloTableAdapter
    {
        /// <summary>
        /// Returns every lot type, ordered by description for display.
        /// </summary>
        protected override string[] Consultas { get { return new[] { "SELECT IDTipoLote, Descricao FROM HastaPublicaTipoLote ORDER BY Descricao" }; } }

        public HastaPublicaTipoLoteDataTable GetTiposLote() { return this.Consultar<HastaPublicaTipoLoteDataTable>(0); }
    }

    public class Outras_EntidadesTableAdapter : ApoloTableAdapter
    {
        /// <summary>
        /// Shared column list. The trailing space lets each query append its WHERE directly.
        /// </summary>
        private const string Select = @"SELECT Cod_Entidade, Nome_Entidade, Endereco, Bairro, Cidade, Cep, Uf, Telefone1, Telefone2, Cpf_Cgc, Rg_ie, Oab,
                Cod_Tipo_Entidade, Matricula, Cod_lotacao, Ativo, complemento FROM Outras_Entidades ";

        protected override string[] Consultas
        {
            get
            {
                // Query 0 filters by code. In query 1 each NULL parameter turns its filter off,
                // and the name is matched as a substring, so an empty name matches every entity.
                // Results are ordered by name.
                return new[] {
                    Select + "WHERE Cod_Entidade = @Cod_Entidade",
                    Select + @"WHERE (@Cod_Tipo_Entidade IS NULL OR Cod_Tipo_Entidade = @Cod_Tipo_Entidade)
                        AND (@Nome_Entidade IS NULL OR Nome_Entidade LIKE '%' + @Nome_Entidade + '%') AND (@Ativo IS NULL OR Ativo = @Ativo)
                        ORDER BY Nome_Entidade" };
            }
        }

        public Outras_EntidadesDataTable GetEntidadeById(int codEntidade) { return this.Consultar<Outras_EntidadesDataTable>(0, codEntidade); }

        /// <summary>
        /// The type code and the active flag go through Tipado, while the name is passed as it is.
        /// The arguments bind in the order type, name, active.
        /// </summary>
        public Outras_EntidadesDataTable GetEntidadesFullFiltrado(int? codTipoEntidade, string nome, bool? ativo) { return this.Consultar<Outras_EntidadesDataTable>(1, Tipado(codTipoEntidade), nome, Tipado(ativo)); }
    }

    public class SituacaoHastaPublicaTableAdapter : ApoloTableAdapter
    {
        /// <summary>
        /// Returns only the Descricao column for one situation code.
        /// </summary>
        protected override string[] Consultas { get { return new[] { "SELECT Descricao FROM SituacaoHastaPublica WHERE IDSituacaoHastaPublica = @IDSituacaoHastaPublica" }; } }

        /// <summary>
        /// Returns the Escalar result as object, without casting it.
        /// </summary>
        public object GetDescricao(int idSituacao) { return this.Escalar(0, idSituacao); }
    }
}
