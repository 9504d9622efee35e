namespace TALNOBEX.Apolo.Core.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSetHastaPublica : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class HastaPublicaFullRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Resultado {
                get {
                    try {
                        return ((string)(this[this.tableHastaPublicaFull.ResultadoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Resultado\' in table \'HastaPublicaFull\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaFull.ResultadoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ValorAvaliacao {
                get {
                    try {
                        return ((decimal)(this[this.tableHastaPublicaFull.ValorAvaliacaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValorAvaliacao\' in table \'HastaPublicaFull\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaFull.ValorAvaliacaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Cod_Lote {
                get {
                    try {
                        return ((int)(this[this.tableHastaPublicaFull.Cod_LoteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cod_Lote\' in table \'HastaPublicaFull\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaFull.Cod_LoteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cod_resultado {
                get {
                    try {
                        return ((int)(this[this.tableHastaPublicaFull.cod_resultadoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cod_resultado\' in table \'HastaPublicaFull\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaFull.cod_resultadoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string leiloeiro {
                get {
                    try {
                        return ((string)(this[this.tableHastaPublicaFull.leiloeiroColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'leiloeiro\' in table \'HastaPublicaFull\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaFull.leiloeiroColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cod_leiloeiro {
                get {
                    try {
                        return ((int)(this[this.tableHastaPublicaFull.cod_leiloeiroColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cod_leiloeiro\' in table \'HastaPublicaFull\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaFull.cod_leiloeiroColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cod_entidade_leiloeiro {
                get {
                    try {
                        return ((int)(this[this.tableHastaPublicaFull.cod_entidade_leiloeiroColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cod_entidade_leiloeiro\' in table \'HastaPublicaFull\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaFull.cod_entidade_leiloeiroColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Sustado {
                get {
                    return ((bool)(this[this.tableHastaPublicaFull.SustadoColumn]));
                }
                set {
                    this[this.tableHastaPublicaFull.SustadoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IDLotacao {
                get {
                    if ((this.IsIDLotacaoNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableHastaPublicaFull.IDLotacaoColumn]));
                    }
                }
                set {
                    this[this.tableHastaPublicaFull.IDLotacaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsprotocoloNull() {
                return this.IsNull(this.tableHastaPublicaFull.protocoloColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetprotocoloNull() {
                this[this.tableHastaPublicaFull.protocoloColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdesc_classeNull() {
                return this.IsNull(this.tableHastaPublicaFull.desc_classeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdesc_classeNull() {
                this[this.tableHastaPublicaFull.desc_classeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdataAvaliacaoNull() {
                return this.IsNull(this.tableHastaPublicaFull.dataAvaliacaoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdataAvaliacaoNull() {
                this[this.tableHastaPublicaFull.dataAvaliacaoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescricaoNull() {
                return this.IsNull(this.tableHastaPublicaFull.DescricaoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescricaoNull() {
                this[this.tableHastaPublicaFull.DescricaoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTipo_processoNull() {
                return this.IsNull(this.tableHastaPublicaFull.Tipo_processoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTipo_processoNull() {
                this[this.tableHastaPublicaFull.Tipo_processoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDepositarioNull() {
                return this.IsNull(this.tableHastaPublicaFull.DepositarioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDepositarioNull() {
                this[this.tableHastaPublicaFull.DepositarioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLocalBemNull() {
                return this.IsNull(this.tableHastaPublicaFull.LocalBemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLocalBemNull() {
                this[this.tableHastaPublicaFull.LocalBemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataInclusaoNull() {
                return this.IsNull(this.tableHastaPublicaFull.DataInclusaoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataInclusaoNull() {
                this[this.tableHastaPublicaFull.DataInclusaoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsObservacaoNull() {
                return this.IsNull(this.tableHastaPublicaFull.ObservacaoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetObservacaoNull() {
                this[this.tableHastaPublicaFull.ObservacaoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSituacaoNull() {
                return this.IsNull(this.tableHastaPublicaFull.SituacaoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSituacaoNull() {
                this[this.tableHastaPublicaFull.SituacaoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnumeroUnicoNull() {
                return this.IsNull(this.tableHastaPublicaFull.numeroUnicoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnumeroUnicoNull() {
                this[this.tableHastaPublicaFull.numeroUnicoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsData_distribuicaoNull() {
                return this.IsNull(this.tableHastaPublicaFull.Data_distribuicaoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetData_distribuicaoNull() {
                this[this.tableHastaPublicaFull.Data_distribuicaoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLotacaoNull() {
                return this.IsNull(this.tableHastaPublicaFull.LotacaoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLotacaoNull() {
                this[this.tableHastaPublicaFull.LotacaoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumeroProcessoNull() {
                return this.IsNull(this.tableHastaPublicaFull.NumeroProcessoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumeroProcessoNull() {
                this[this.tableHastaPublicaFull.NumeroProcessoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValorVendaNull() {
                return this.IsNull(this.tableHastaPublicaFull.ValorVendaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValorVendaNull() {
                this[this.tableHastaPublicaFull.ValorVendaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResultadoNull() {
                return this.IsNull(this.tableHastaPublicaFull.ResultadoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResultadoNull() {
                this[this.tableHastaPublicaFull.ResultadoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValorAvaliacaoNull() {
                return this.IsNull(this.tableHastaPublicaFull.ValorAvaliacaoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValorAvaliacaoNull() {
                this[this.tableHastaPublicaFull.ValorAvaliacaoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCod_LoteNull() {
                return this.IsNull(this.tableHastaPublicaFull.Cod_LoteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCod_LoteNull() {
                this[this.tableHastaPublicaFull.Cod_LoteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscod_resultadoNull() {
                return this.IsNull(this.tableHastaPublicaFull.cod_resultadoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcod_resultadoNull() {
                this[this.tableHastaPublicaFull.cod_resultadoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsleiloeiroNull() {
                return this.IsNull(this.tableHastaPublicaFull.leiloeiroColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetleiloeiroNull() {
                this[this.tableHastaPublicaFull.leiloeiroColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscod_leiloeiroNull() {
                return this.IsNull(this.tableHastaPublicaFull.cod_leiloeiroColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcod_leiloeiroNull() {
                this[this.tableHastaPublicaFull.cod_leiloeiroColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscod_entidade_leiloeiroNull() {
                return this.IsNull(this.tableHastaPublicaFull.cod_entidade_leiloeiroColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcod_entidade_leiloeiroNull() {
                this[this.tableHastaPublicaFull.cod_entidade_leiloeiroColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDLotacaoNull() {
                return this.IsNull(this.tableHastaPublicaFull.IDLotacaoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDLotacaoNull() {
                this[this.tableHastaPublicaFull.IDLotacaoColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class HastaPublicaResultadoRow : global::System.Data.DataRow {
            private HastaPublicaResultadoDataTable tableHastaPublicaResultado;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HastaPublicaResultadoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableHastaPublicaResultado = ((HastaPublicaResultadoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CodResultado {
                get {
                    return ((int)(this[this.tableHastaPublicaResultado.CodResultadoColumn]));
                }
                set {
                    this[this.tableHastaPublicaResultado.CodResultadoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Resultado {
                get {
                    try {
                        return ((string)(this[this.tableHastaPublicaResultado.ResultadoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Resultado\' in table \'HastaPublicaResultado\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaResultado.ResultadoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResultadoNull() {
                return this.IsNull(this.tableHastaPublicaResultado.ResultadoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResultadoNull() {
                this[this.tableHastaPublicaResultado.ResultadoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HastaPublicaLoteRow[] GetHastaPublicaLoteRows() {
                if ((this.Table.ChildRelations["FK_HastaPublicaLote_HastaPublicaResultado"] == null)) {
                    return new HastaPublicaLoteRow[0];
                }
                else {
                    return ((HastaPublicaLoteRow[])(base.GetChildRows(this.Table.ChildRelations["FK_HastaPublicaLote_HastaPublicaResultado"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class HastaPublicaLoteRow : global::System.Data.DataRow {
            private HastaPublicaLoteDataTable tableHastaPublicaLote;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HastaPublicaLoteRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableHastaPublicaLote = ((HastaPublicaLoteDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cod_lote {
                get {
                    return ((int)(this[this.tableHastaPublicaLote.cod_loteColumn]));
                }
                set {
                    this[this.tableHastaPublicaLote.cod_loteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime data_inclusao {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableHastaPublicaLote.data_inclusaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'data_inclusao\' in table \'HastaPublicaLote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaLote.data_inclusaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime data_finalizacao {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableHastaPublicaLote.data_finalizacaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'data_finalizacao\' in table \'HastaPublicaLote\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaLote.data_finalizacaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cod_resultado {
                get {
                    try {
                        return ((int)(this[this.tableHastaPublicaLote.cod_resultadoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cod_resultado\' in table \'HastaPublicaLote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaLote.cod_resultadoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string observacao {
                get {
                    try {
                        return ((string)(this[this.tableHastaPublicaLote.observacaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'observacao\' in table \'HastaPublicaLote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaLote.observacaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cod_leiloeiro {
                get {
                    try {
                        return ((int)(this[this.tableHastaPublicaLote.cod_leiloeiroColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cod_leiloeiro\' in table \'HastaPublicaLote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaLote.cod_leiloeiroColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime data_agendamento {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableHastaPublicaLote.data_agendamentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'data_agendamento\' in table \'HastaPublicaLote\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaLote.data_agendamentoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime data_segundo_agendamento {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableHastaPublicaLote.data_segundo_agendamentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'data_segundo_agendamento\' in table \'HastaPublicaLote\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaLote.data_segundo_agendamentoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime data_terceiro_agendamento {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableHastaPublicaLote.data_terceiro_agendamentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'data_terceiro_agendamento\' in table \'HastaPublicaLote\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaLote.data_terceiro_agendamentoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cod_arrematante {
                get {
                    try {
                        return ((int)(this[this.tableHastaPublicaLote.cod_arrematanteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cod_arrematante\' in table \'HastaPublicaLote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaLote.cod_arrematanteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IDTipoLote {
                get {
                    return ((int)(this[this.tableHastaPublicaLote.IDTipoLoteColumn]));
                }
                set {
                    this[this.tableHastaPublicaLote.IDTipoLoteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HastaPublicaLeiloeiroRow HastaPublicaLeiloeiroRow {
                get {
                    return ((HastaPublicaLeiloeiroRow)(this.GetParentRow(this.Table.ParentRelations["FK_HastaPublicaLote_HastaPublicaLeiloeiro"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_HastaPublicaLote_HastaPublicaLeiloeiro"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HastaPublicaLoteListaRow HastaPublicaLoteListaRow {
                get {
                    return ((HastaPublicaLoteListaRow)(this.GetParentRow(this.Table.ParentRelations["FK_HastaPublicaLote_HastaPublicaLeiloeiro1"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_HastaPublicaLote_HastaPublicaLeiloeiro1"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HastaPublicaResultadoRow HastaPublicaResultadoRow {
                get {
                    return ((HastaPublicaResultadoRow)(this.GetParentRow(this.Table.ParentRelations["FK_HastaPublicaLote_HastaPublicaResultado"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_HastaPublicaLote_HastaPublicaResultado"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HastaPublicaTipoLoteRow HastaPublicaTipoLoteRow {
                get {
                    return ((HastaPublicaTipoLoteRow)(this.GetParentRow(this.Table.ParentRelations["FK_HastaPublicaLote_HastaPublicaTipoLote"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_HastaPublicaLote_HastaPublicaTipoLote"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdata_inclusaoNull() {
                return this.IsNull(this.tableHastaPublicaLote.data_inclusaoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdata_inclusaoNull() {
                this[this.tableHastaPublicaLote.data_inclusaoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdata_finalizacaoNull() {
                return this.IsNull(this.tableHastaPublicaLote.data_finalizacaoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdata_finalizacaoNull() {
                this[this.tableHastaPublicaLote.data_finalizacaoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscod_resultadoNull() {
                return this.IsNull(this.tableHastaPublicaLote.cod_resultadoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcod_resultadoNull() {
                this[this.tableHastaPublicaLote.cod_resultadoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsobservacaoNull() {
                return this.IsNull(this.tableHastaPublicaLote.observacaoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetobservacaoNull() {
                this[this.tableHastaPublicaLote.observacaoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscod_leiloeiroNull() {
                return this.IsNull(this.tableHastaPublicaLote.cod_leiloeiroColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcod_leiloeiroNull() {
                this[this.tableHastaPublicaLote.cod_leiloeiroColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdata_agendamentoNull() {
                return this.IsNull(this.tableHastaPublicaLote.data_agendamentoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdata_agendamentoNull() {
                this[this.tableHastaPublicaLote.data_agendamentoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdata_segundo_agendamentoNull() {
                return this.IsNull(this.tableHastaPublicaLote.data_segundo_agendamentoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdata_segundo_agendamentoNull() {
                this[this.tableHastaPublicaLote.data_segundo_agendamentoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdata_terceiro_agendamentoNull() {
                return this.IsNull(this.tableHastaPublicaLote.data_terceiro_agendamentoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdata_terceiro_agendamentoNull() {
                this[this.tableHastaPublicaLote.data_terceiro_agendamentoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscod_arrematanteNull() {
                return this.IsNull(this.tableHastaPublicaLote.cod_arrematanteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcod_arrematanteNull() {
                this[this.tableHastaPublicaLote.cod_arrematanteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HastaPublicaBemxLoteRow[] GetHastaPublicaBemxLoteRows() {
                if ((this.Table.ChildRelations["FK_HastaPublicaBemxLote_HastaPublicaLote"] == null)) {
                    return new HastaPublicaBemxLoteRow[0];
                }
                else {
                    return ((HastaPublicaBemxLoteRow[])(base.GetChildRows(this.Table.ChildRelations["FK_HastaPublicaBemxLote_HastaPublicaLote"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HastaPublicaControleRow[] GetHastaPublicaControleRows() {
                if ((this.Table.ChildRelations["FK_HastaPublicaControle_HastaPublicaLote"] == null)) {
                    return new HastaPublicaControleRow[0];
                }
                else {
                    return ((HastaPublicaControleRow[])(base.GetChildRows(this.Table.ChildRelations["FK_HastaPublicaControle_HastaPublicaLote"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class HastaPublicaBemxLoteRow : global::System.Data.DataRow {
            private HastaPublicaBemxLoteDataTable tableHastaPublicaBemxLote;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HastaPublicaBemxLoteRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableHastaPublicaBemxLote = ((HastaPublicaBemxLoteDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Cod_Lote {
                get {
                    return ((int)(this[this.tableHastaPublicaBemxLote.Cod_LoteColumn]));
                }
                set {
                    this[this.tableHastaPublicaBemxLote.Cod_LoteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Cod_HastaPublica {
                get {
                    return ((int)(this[this.tableHastaPublicaBemxLote.Cod_HastaPublicaColumn]));
                }
                set {
                    this[this.tableHastaPublicaBemxLote.Cod_HastaPublicaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HastaPublicaRow HastaPublicaRow {
                get {
                    return ((HastaPublicaRow)(this.GetParentRow(this.Table.ParentRelations["FK_HastaPublicaBemxLote_HastaPublica"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_HastaPublicaBemxLote_HastaPublica"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HastaPublicaLoteRow HastaPublicaLoteRow {
                get {
                    return ((HastaPublicaLoteRow)(this.GetParentRow(this.Table.ParentRelations["FK_HastaPublicaBemxLote_HastaPublicaLote"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_HastaPublicaBemxLote_HastaPublicaLote"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HastaPublicaLoteListaRow HastaPublicaLoteListaRow {
                get {
                    return ((HastaPublicaLoteListaRow)(this.GetParentRow(this.Table.ParentRelations["FK_HastaPublicaBemxLote_HastaPublicaLote1"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_HastaPublicaBemxLote_HastaPublicaLote1"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class HastaPublicaLoteListaRow : global::System.Data.DataRow {
            private HastaPublicaLoteListaDataTable tableHastaPublicaLoteLista;
        }
    }
}

#pragma warning restore 1591
