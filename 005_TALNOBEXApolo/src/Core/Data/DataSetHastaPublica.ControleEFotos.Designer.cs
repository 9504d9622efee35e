namespace TALNOBEX.Apolo.Core.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSetHastaPublica : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class HastaPublicaLoteListaRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HastaPublicaLoteListaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableHastaPublicaLoteLista = ((HastaPublicaLoteListaDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cod_lote {
                get {
                    return ((int)(this[this.tableHastaPublicaLoteLista.cod_loteColumn]));
                }
                set {
                    this[this.tableHastaPublicaLoteLista.cod_loteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime data_inclusao {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableHastaPublicaLoteLista.data_inclusaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'data_inclusao\' in table \'HastaPublicaLoteLista\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaLoteLista.data_inclusaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime data_finalizacao {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableHastaPublicaLoteLista.data_finalizacaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'data_finalizacao\' in table \'HastaPublicaLoteLista\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaLoteLista.data_finalizacaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cod_resultado {
                get {
                    if ((this.Iscod_resultadoNull() == true)) {
                        return -1;
                    }
                    else {
                        return ((int)(this[this.tableHastaPublicaLoteLista.cod_resultadoColumn]));
                    }
                }
                set {
                    this[this.tableHastaPublicaLoteLista.cod_resultadoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ValorAvaliacao {
                get {
                    try {
                        return ((double)(this[this.tableHastaPublicaLoteLista.ValorAvaliacaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValorAvaliacao\' in table \'HastaPublicaLoteLista\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaLoteLista.ValorAvaliacaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QuantidadeLote {
                get {
                    try {
                        return ((int)(this[this.tableHastaPublicaLoteLista.QuantidadeLoteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QuantidadeLote\' in table \'HastaPublicaLoteLista\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaLoteLista.QuantidadeLoteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Resultado {
                get {
                    try {
                        return ((string)(this[this.tableHastaPublicaLoteLista.ResultadoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Resultado\' in table \'HastaPublicaLoteLista\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaLoteLista.ResultadoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string observacao {
                get {
                    try {
                        return ((string)(this[this.tableHastaPublicaLoteLista.observacaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'observacao\' in table \'HastaPublicaLoteLista\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaLoteLista.observacaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cod_leiloeiro {
                get {
                    if ((this.Iscod_leiloeiroNull() == true)) {
                        return -1;
                    }
                    else {
                        return ((int)(this[this.tableHastaPublicaLoteLista.cod_leiloeiroColumn]));
                    }
                }
                set {
                    this[this.tableHastaPublicaLoteLista.cod_leiloeiroColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Leiloeiro {
                get {
                    try {
                        return ((string)(this[this.tableHastaPublicaLoteLista.LeiloeiroColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Leiloeiro\' in table \'HastaPublicaLoteLista\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaLoteLista.LeiloeiroColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime data_agendamento {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableHastaPublicaLoteLista.data_agendamentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'data_agendamento\' in table \'HastaPublicaLoteLista\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaLoteLista.data_agendamentoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ValorVenda {
                get {
                    try {
                        return ((double)(this[this.tableHastaPublicaLoteLista.ValorVendaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValorVenda\' in table \'HastaPublicaLoteLista\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaLoteLista.ValorVendaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime data_segundo_agendamento {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableHastaPublicaLoteLista.data_segundo_agendamentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'data_segundo_agendamento\' in table \'HastaPublicaLoteLista\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaLoteLista.data_segundo_agendamentoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime data_terceiro_agendamento {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableHastaPublicaLoteLista.data_terceiro_agendamentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'data_terceiro_agendamento\' in table \'HastaPublicaLoteList" +
                                "a\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaLoteLista.data_terceiro_agendamentoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Valor1depreciacao {
                get {
                    try {
                        return ((decimal)(this[this.tableHastaPublicaLoteLista.Valor1depreciacaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Valor1depreciacao\' in table \'HastaPublicaLoteLista\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaLoteLista.Valor1depreciacaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Valor2depreciacao {
                get {
                    try {
                        return ((decimal)(this[this.tableHastaPublicaLoteLista.Valor2depreciacaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Valor2depreciacao\' in table \'HastaPublicaLoteLista\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaLoteLista.Valor2depreciacaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IDTipoLote {
                get {
                    return ((int)(this[this.tableHastaPublicaLoteLista.IDTipoLoteColumn]));
                }
                set {
                    this[this.tableHastaPublicaLoteLista.IDTipoLoteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TipoLote {
                get {
                    try {
                        return ((string)(this[this.tableHastaPublicaLoteLista.TipoLoteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TipoLote\' in table \'HastaPublicaLoteLista\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaLoteLista.TipoLoteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdata_inclusaoNull() {
                return this.IsNull(this.tableHastaPublicaLoteLista.data_inclusaoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdata_inclusaoNull() {
                this[this.tableHastaPublicaLoteLista.data_inclusaoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdata_finalizacaoNull() {
                return this.IsNull(this.tableHastaPublicaLoteLista.data_finalizacaoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdata_finalizacaoNull() {
                this[this.tableHastaPublicaLoteLista.data_finalizacaoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscod_resultadoNull() {
                return this.IsNull(this.tableHastaPublicaLoteLista.cod_resultadoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcod_resultadoNull() {
                this[this.tableHastaPublicaLoteLista.cod_resultadoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValorAvaliacaoNull() {
                return this.IsNull(this.tableHastaPublicaLoteLista.ValorAvaliacaoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValorAvaliacaoNull() {
                this[this.tableHastaPublicaLoteLista.ValorAvaliacaoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantidadeLoteNull() {
                return this.IsNull(this.tableHastaPublicaLoteLista.QuantidadeLoteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantidadeLoteNull() {
                this[this.tableHastaPublicaLoteLista.QuantidadeLoteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResultadoNull() {
                return this.IsNull(this.tableHastaPublicaLoteLista.ResultadoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResultadoNull() {
                this[this.tableHastaPublicaLoteLista.ResultadoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsobservacaoNull() {
                return this.IsNull(this.tableHastaPublicaLoteLista.observacaoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetobservacaoNull() {
                this[this.tableHastaPublicaLoteLista.observacaoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscod_leiloeiroNull() {
                return this.IsNull(this.tableHastaPublicaLoteLista.cod_leiloeiroColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcod_leiloeiroNull() {
                this[this.tableHastaPublicaLoteLista.cod_leiloeiroColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLeiloeiroNull() {
                return this.IsNull(this.tableHastaPublicaLoteLista.LeiloeiroColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLeiloeiroNull() {
                this[this.tableHastaPublicaLoteLista.LeiloeiroColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdata_agendamentoNull() {
                return this.IsNull(this.tableHastaPublicaLoteLista.data_agendamentoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdata_agendamentoNull() {
                this[this.tableHastaPublicaLoteLista.data_agendamentoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValorVendaNull() {
                return this.IsNull(this.tableHastaPublicaLoteLista.ValorVendaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValorVendaNull() {
                this[this.tableHastaPublicaLoteLista.ValorVendaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdata_segundo_agendamentoNull() {
                return this.IsNull(this.tableHastaPublicaLoteLista.data_segundo_agendamentoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdata_segundo_agendamentoNull() {
                this[this.tableHastaPublicaLoteLista.data_segundo_agendamentoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdata_terceiro_agendamentoNull() {
                return this.IsNull(this.tableHastaPublicaLoteLista.data_terceiro_agendamentoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdata_terceiro_agendamentoNull() {
                this[this.tableHastaPublicaLoteLista.data_terceiro_agendamentoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValor1depreciacaoNull() {
                return this.IsNull(this.tableHastaPublicaLoteLista.Valor1depreciacaoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValor1depreciacaoNull() {
                this[this.tableHastaPublicaLoteLista.Valor1depreciacaoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValor2depreciacaoNull() {
                return this.IsNull(this.tableHastaPublicaLoteLista.Valor2depreciacaoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValor2depreciacaoNull() {
                this[this.tableHastaPublicaLoteLista.Valor2depreciacaoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTipoLoteNull() {
                return this.IsNull(this.tableHastaPublicaLoteLista.TipoLoteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTipoLoteNull() {
                this[this.tableHastaPublicaLoteLista.TipoLoteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HastaPublicaBemxLoteRow[] GetHastaPublicaBemxLoteRows() {
                if ((this.Table.ChildRelations["FK_HastaPublicaBemxLote_HastaPublicaLote1"] == null)) {
                    return new HastaPublicaBemxLoteRow[0];
                }
                else {
                    return ((HastaPublicaBemxLoteRow[])(base.GetChildRows(this.Table.ChildRelations["FK_HastaPublicaBemxLote_HastaPublicaLote1"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HastaPublicaLoteRow[] GetHastaPublicaLoteRows() {
                if ((this.Table.ChildRelations["FK_HastaPublicaLote_HastaPublicaLeiloeiro1"] == null)) {
                    return new HastaPublicaLoteRow[0];
                }
                else {
                    return ((HastaPublicaLoteRow[])(base.GetChildRows(this.Table.ChildRelations["FK_HastaPublicaLote_HastaPublicaLeiloeiro1"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class HastaPublicaControleRow : global::System.Data.DataRow {
            
            private HastaPublicaControleDataTable tableHastaPublicaControle;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HastaPublicaControleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableHastaPublicaControle = ((HastaPublicaControleDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cod_hastapublica_controle {
                get {
                    return ((int)(this[this.tableHastaPublicaControle.cod_hastapublica_controleColumn]));
                }
                set {
                    this[this.tableHastaPublicaControle.cod_hastapublica_controleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cod_acao {
                get {
                    return ((int)(this[this.tableHastaPublicaControle.cod_acaoColumn]));
                }
                set {
                    this[this.tableHastaPublicaControle.cod_acaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cod_lote {
                get {
                    try {
                        return ((int)(this[this.tableHastaPublicaControle.cod_loteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cod_lote\' in table \'HastaPublicaControle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaControle.cod_loteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal valor_lance {
                get {
                    try {
                        return ((decimal)(this[this.tableHastaPublicaControle.valor_lanceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_lance\' in table \'HastaPublicaControle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaControle.valor_lanceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descricao {
                get {
                    try {
                        return ((string)(this[this.tableHastaPublicaControle.descricaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'descricao\' in table \'HastaPublicaControle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaControle.descricaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime data_hora_acao {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableHastaPublicaControle.data_hora_acaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'data_hora_acao\' in table \'HastaPublicaControle\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaControle.data_hora_acaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int numero_parcelas {
                get {
                    try {
                        return ((int)(this[this.tableHastaPublicaControle.numero_parcelasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'numero_parcelas\' in table \'HastaPublicaControle\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaControle.numero_parcelasColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal valor_incremento {
                get {
                    try {
                        return ((decimal)(this[this.tableHastaPublicaControle.valor_incrementoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_incremento\' in table \'HastaPublicaControle\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaControle.valor_incrementoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal valor_parcela {
                get {
                    try {
                        return ((decimal)(this[this.tableHastaPublicaControle.valor_parcelaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valor_parcela\' in table \'HastaPublicaControle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaControle.valor_parcelaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HastaPublicaLoteRow HastaPublicaLoteRow {
                get {
                    return ((HastaPublicaLoteRow)(this.GetParentRow(this.Table.ParentRelations["FK_HastaPublicaControle_HastaPublicaLote"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_HastaPublicaControle_HastaPublicaLote"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscod_loteNull() {
                return this.IsNull(this.tableHastaPublicaControle.cod_loteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcod_loteNull() {
                this[this.tableHastaPublicaControle.cod_loteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isvalor_lanceNull() {
                return this.IsNull(this.tableHastaPublicaControle.valor_lanceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setvalor_lanceNull() {
                this[this.tableHastaPublicaControle.valor_lanceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescricaoNull() {
                return this.IsNull(this.tableHastaPublicaControle.descricaoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescricaoNull() {
                this[this.tableHastaPublicaControle.descricaoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdata_hora_acaoNull() {
                return this.IsNull(this.tableHastaPublicaControle.data_hora_acaoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdata_hora_acaoNull() {
                this[this.tableHastaPublicaControle.data_hora_acaoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnumero_parcelasNull() {
                return this.IsNull(this.tableHastaPublicaControle.numero_parcelasColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnumero_parcelasNull() {
                this[this.tableHastaPublicaControle.numero_parcelasColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isvalor_incrementoNull() {
                return this.IsNull(this.tableHastaPublicaControle.valor_incrementoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setvalor_incrementoNull() {
                this[this.tableHastaPublicaControle.valor_incrementoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isvalor_parcelaNull() {
                return this.IsNull(this.tableHastaPublicaControle.valor_parcelaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setvalor_parcelaNull() {
                this[this.tableHastaPublicaControle.valor_parcelaColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class HastaPublicaFotoRow : global::System.Data.DataRow {
            
            private HastaPublicaFotoDataTable tableHastaPublicaFoto;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HastaPublicaFotoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableHastaPublicaFoto = ((HastaPublicaFotoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cod_hastapublicafoto {
                get {
                    return ((int)(this[this.tableHastaPublicaFoto.cod_hastapublicafotoColumn]));
                }
                set {
                    this[this.tableHastaPublicaFoto.cod_hastapublicafotoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descricao {
                get {
                    return ((string)(this[this.tableHastaPublicaFoto.descricaoColumn]));
                }
                set {
                    this[this.tableHastaPublicaFoto.descricaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] arquivo {
                get {
                    return ((byte[])(this[this.tableHastaPublicaFoto.arquivoColumn]));
                }
                set {
                    this[this.tableHastaPublicaFoto.arquivoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HastaPublicaId {
                get {
                    return ((int)(this[this.tableHastaPublicaFoto.HastaPublicaIdColumn]));
                }
                set {
                    this[this.tableHastaPublicaFoto.HastaPublicaIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int altura {
                get {
                    return ((int)(this[this.tableHastaPublicaFoto.alturaColumn]));
                }
                set {
                    this[this.tableHastaPublicaFoto.alturaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int largura {
                get {
                    return ((int)(this[this.tableHastaPublicaFoto.larguraColumn]));
                }
                set {
                    this[this.tableHastaPublicaFoto.larguraColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ordem
            {
                get
                {
                    return ((int)(this[this.tableHastaPublicaFoto.ordemColumn]));
                }
                set
                {
                    this[this.tableHastaPublicaFoto.ordemColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HastaPublicaRow HastaPublicaRow {
                get {
                    return ((HastaPublicaRow)(this.GetParentRow(this.Table.ParentRelations["FK_HastaPublicaFoto_HastaPublica"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_HastaPublicaFoto_HastaPublica"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class HastaPublicaTipoLoteRow : global::System.Data.DataRow {
            
            private HastaPublicaTipoLoteDataTable tableHastaPublicaTipoLote;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HastaPublicaTipoLoteRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableHastaPublicaTipoLote = ((HastaPublicaTipoLoteDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IDTipoLote {
                get {
                    return ((int)(this[this.tableHastaPublicaTipoLote.IDTipoLoteColumn]));
                }
                set {
                    this[this.tableHastaPublicaTipoLote.IDTipoLoteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Descricao {
                get {
                    try {
                        return ((string)(this[this.tableHastaPublicaTipoLote.DescricaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Descricao\' in table \'HastaPublicaTipoLote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaTipoLote.DescricaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescricaoNull() {
                return this.IsNull(this.tableHastaPublicaTipoLote.DescricaoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescricaoNull() {
                this[this.tableHastaPublicaTipoLote.DescricaoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HastaPublicaLoteRow[] GetHastaPublicaLoteRows() {
                if ((this.Table.ChildRelations["FK_HastaPublicaLote_HastaPublicaTipoLote"] == null)) {
                    return new HastaPublicaLoteRow[0];
                }
                else {
                    return ((HastaPublicaLoteRow[])(base.GetChildRows(this.Table.ChildRelations["FK_HastaPublicaLote_HastaPublicaTipoLote"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Outras_EntidadesRow : global::System.Data.DataRow {
            private Outras_EntidadesDataTable tableOutras_Entidades;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Outras_EntidadesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableOutras_Entidades = ((Outras_EntidadesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Cod_Entidade {
                get {
                    return ((int)(this[this.tableOutras_Entidades.Cod_EntidadeColumn]));
                }
                set {
                    this[this.tableOutras_Entidades.Cod_EntidadeColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
