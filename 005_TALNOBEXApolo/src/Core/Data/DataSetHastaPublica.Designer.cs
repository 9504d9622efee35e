namespace TALNOBEX.Apolo.Core.Data {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DataSetHastaPublica")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class DataSetHastaPublica : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class HastaPublicaCargaRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ValorAvaliacao {
                get {
                    try {
                        return ((double)(this[this.tableHastaPublicaCarga.ValorAvaliacaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValorAvaliacao\' in table \'HastaPublicaCarga\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaCarga.ValorAvaliacaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Depositario {
                get {
                    try {
                        return ((string)(this[this.tableHastaPublicaCarga.DepositarioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Depositario\' in table \'HastaPublicaCarga\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaCarga.DepositarioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LocalBem {
                get {
                    try {
                        return ((string)(this[this.tableHastaPublicaCarga.LocalBemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LocalBem\' in table \'HastaPublicaCarga\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaCarga.LocalBemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Descricao {
                get {
                    try {
                        return ((string)(this[this.tableHastaPublicaCarga.DescricaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Descricao\' in table \'HastaPublicaCarga\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaCarga.DescricaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DataInclusao {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableHastaPublicaCarga.DataInclusaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataInclusao\' in table \'HastaPublicaCarga\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaCarga.DataInclusaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ValorVenda {
                get {
                    try {
                        return ((double)(this[this.tableHastaPublicaCarga.ValorVendaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValorVenda\' in table \'HastaPublicaCarga\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaCarga.ValorVendaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsprotocoloNull() {
                return this.IsNull(this.tableHastaPublicaCarga.protocoloColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetprotocoloNull() {
                this[this.tableHastaPublicaCarga.protocoloColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdesc_classeNull() {
                return this.IsNull(this.tableHastaPublicaCarga.desc_classeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdesc_classeNull() {
                this[this.tableHastaPublicaCarga.desc_classeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdataAvaliacaoNull() {
                return this.IsNull(this.tableHastaPublicaCarga.dataAvaliacaoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdataAvaliacaoNull() {
                this[this.tableHastaPublicaCarga.dataAvaliacaoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValorAvaliacaoNull() {
                return this.IsNull(this.tableHastaPublicaCarga.ValorAvaliacaoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValorAvaliacaoNull() {
                this[this.tableHastaPublicaCarga.ValorAvaliacaoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDepositarioNull() {
                return this.IsNull(this.tableHastaPublicaCarga.DepositarioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDepositarioNull() {
                this[this.tableHastaPublicaCarga.DepositarioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLocalBemNull() {
                return this.IsNull(this.tableHastaPublicaCarga.LocalBemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLocalBemNull() {
                this[this.tableHastaPublicaCarga.LocalBemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescricaoNull() {
                return this.IsNull(this.tableHastaPublicaCarga.DescricaoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescricaoNull() {
                this[this.tableHastaPublicaCarga.DescricaoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataInclusaoNull() {
                return this.IsNull(this.tableHastaPublicaCarga.DataInclusaoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataInclusaoNull() {
                this[this.tableHastaPublicaCarga.DataInclusaoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValorVendaNull() {
                return this.IsNull(this.tableHastaPublicaCarga.ValorVendaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValorVendaNull() {
                this[this.tableHastaPublicaCarga.ValorVendaColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class HastaPublicaLeiloeiroRow : global::System.Data.DataRow {
            
            private HastaPublicaLeiloeiroDataTable tableHastaPublicaLeiloeiro;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HastaPublicaLeiloeiroRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableHastaPublicaLeiloeiro = ((HastaPublicaLeiloeiroDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cod_leiloeiro {
                get {
                    return ((int)(this[this.tableHastaPublicaLeiloeiro.cod_leiloeiroColumn]));
                }
                set {
                    this[this.tableHastaPublicaLeiloeiro.cod_leiloeiroColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int entidade_leiloeiro {
                get {
                    return ((int)(this[this.tableHastaPublicaLeiloeiro.entidade_leiloeiroColumn]));
                }
                set {
                    this[this.tableHastaPublicaLeiloeiro.entidade_leiloeiroColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ordem_sorteio {
                get {
                    return ((int)(this[this.tableHastaPublicaLeiloeiro.ordem_sorteioColumn]));
                }
                set {
                    this[this.tableHastaPublicaLeiloeiro.ordem_sorteioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nome_Entidade {
                get {
                    return ((string)(this[this.tableHastaPublicaLeiloeiro.Nome_EntidadeColumn]));
                }
                set {
                    this[this.tableHastaPublicaLeiloeiro.Nome_EntidadeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HastaPublicaLoteRow[] GetHastaPublicaLoteRows() {
                if ((this.Table.ChildRelations["FK_HastaPublicaLote_HastaPublicaLeiloeiro"] == null)) {
                    return new HastaPublicaLoteRow[0];
                }
                else {
                    return ((HastaPublicaLoteRow[])(base.GetChildRows(this.Table.ChildRelations["FK_HastaPublicaLote_HastaPublicaLeiloeiro"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SituacaoHastaPublicaRow : global::System.Data.DataRow {
            
            private SituacaoHastaPublicaDataTable tableSituacaoHastaPublica;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SituacaoHastaPublicaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSituacaoHastaPublica = ((SituacaoHastaPublicaDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IDSituacaoHastaPublica {
                get {
                    return ((int)(this[this.tableSituacaoHastaPublica.IDSituacaoHastaPublicaColumn]));
                }
                set {
                    this[this.tableSituacaoHastaPublica.IDSituacaoHastaPublicaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Descricao {
                get {
                    return ((string)(this[this.tableSituacaoHastaPublica.DescricaoColumn]));
                }
                set {
                    this[this.tableSituacaoHastaPublica.DescricaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HastaPublicaRow[] GetHastaPublicaRows() {
                if ((this.Table.ChildRelations["FK_HastaPublica_SituacaoHastaPublica"] == null)) {
                    return new HastaPublicaRow[0];
                }
                else {
                    return ((HastaPublicaRow[])(base.GetChildRows(this.Table.ChildRelations["FK_HastaPublica_SituacaoHastaPublica"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class HastaPublicaRow : global::System.Data.DataRow {
            
            private HastaPublicaDataTable tableHastaPublica;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HastaPublicaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableHastaPublica = ((HastaPublicaDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DataAvaliacao {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableHastaPublica.DataAvaliacaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataAvaliacao\' in table \'HastaPublica\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublica.DataAvaliacaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DataInclusao {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableHastaPublica.DataInclusaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataInclusao\' in table \'HastaPublica\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublica.DataInclusaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Depositario {
                get {
                    try {
                        return ((string)(this[this.tableHastaPublica.DepositarioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Depositario\' in table \'HastaPublica\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublica.DepositarioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Descricao {
                get {
                    try {
                        return ((string)(this[this.tableHastaPublica.DescricaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Descricao\' in table \'HastaPublica\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublica.DescricaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IdHastaPublica {
                get {
                    return ((int)(this[this.tableHastaPublica.IdHastaPublicaColumn]));
                }
                set {
                    this[this.tableHastaPublica.IdHastaPublicaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LocalBem {
                get {
                    try {
                        return ((string)(this[this.tableHastaPublica.LocalBemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LocalBem\' in table \'HastaPublica\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublica.LocalBemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Observacao {
                get {
                    try {
                        return ((string)(this[this.tableHastaPublica.ObservacaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Observacao\' in table \'HastaPublica\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublica.ObservacaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Protocolo {
                get {
                    try {
                        return ((int)(this[this.tableHastaPublica.ProtocoloColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Protocolo\' in table \'HastaPublica\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublica.ProtocoloColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Situacao {
                get {
                    try {
                        return ((int)(this[this.tableHastaPublica.SituacaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Situacao\' in table \'HastaPublica\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublica.SituacaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ValorAvaliacao {
                get {
                    try {
                        return ((double)(this[this.tableHastaPublica.ValorAvaliacaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValorAvaliacao\' in table \'HastaPublica\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublica.ValorAvaliacaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ValorVenda {
                get {
                    try {
                        return ((double)(this[this.tableHastaPublica.ValorVendaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValorVenda\' in table \'HastaPublica\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublica.ValorVendaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IDTipoBem {
                get {
                    return ((int)(this[this.tableHastaPublica.IDTipoBemColumn]));
                }
                set {
                    this[this.tableHastaPublica.IDTipoBemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IDLotacao {
                get {
                    return ((string)(this[this.tableHastaPublica.IDLotacaoColumn]));
                }
                set {
                    this[this.tableHastaPublica.IDLotacaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SituacaoHastaPublicaRow SituacaoHastaPublicaRow {
                get {
                    return ((SituacaoHastaPublicaRow)(this.GetParentRow(this.Table.ParentRelations["FK_HastaPublica_SituacaoHastaPublica"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_HastaPublica_SituacaoHastaPublica"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataAvaliacaoNull() {
                return this.IsNull(this.tableHastaPublica.DataAvaliacaoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataAvaliacaoNull() {
                this[this.tableHastaPublica.DataAvaliacaoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataInclusaoNull() {
                return this.IsNull(this.tableHastaPublica.DataInclusaoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataInclusaoNull() {
                this[this.tableHastaPublica.DataInclusaoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDepositarioNull() {
                return this.IsNull(this.tableHastaPublica.DepositarioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDepositarioNull() {
                this[this.tableHastaPublica.DepositarioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescricaoNull() {
                return this.IsNull(this.tableHastaPublica.DescricaoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescricaoNull() {
                this[this.tableHastaPublica.DescricaoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLocalBemNull() {
                return this.IsNull(this.tableHastaPublica.LocalBemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLocalBemNull() {
                this[this.tableHastaPublica.LocalBemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsObservacaoNull() {
                return this.IsNull(this.tableHastaPublica.ObservacaoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetObservacaoNull() {
                this[this.tableHastaPublica.ObservacaoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProtocoloNull() {
                return this.IsNull(this.tableHastaPublica.ProtocoloColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProtocoloNull() {
                this[this.tableHastaPublica.ProtocoloColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSituacaoNull() {
                return this.IsNull(this.tableHastaPublica.SituacaoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSituacaoNull() {
                this[this.tableHastaPublica.SituacaoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValorAvaliacaoNull() {
                return this.IsNull(this.tableHastaPublica.ValorAvaliacaoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValorAvaliacaoNull() {
                this[this.tableHastaPublica.ValorAvaliacaoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValorVendaNull() {
                return this.IsNull(this.tableHastaPublica.ValorVendaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValorVendaNull() {
                this[this.tableHastaPublica.ValorVendaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HastaPublicaBemxLoteRow[] GetHastaPublicaBemxLoteRows() {
                if ((this.Table.ChildRelations["FK_HastaPublicaBemxLote_HastaPublica"] == null)) {
                    return new HastaPublicaBemxLoteRow[0];
                }
                else {
                    return ((HastaPublicaBemxLoteRow[])(base.GetChildRows(this.Table.ChildRelations["FK_HastaPublicaBemxLote_HastaPublica"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HastaPublicaFotoRow[] GetHastaPublicaFotoRows() {
                if ((this.Table.ChildRelations["FK_HastaPublicaFoto_HastaPublica"] == null)) {
                    return new HastaPublicaFotoRow[0];
                }
                else {
                    return ((HastaPublicaFotoRow[])(base.GetChildRows(this.Table.ChildRelations["FK_HastaPublicaFoto_HastaPublica"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class HastaPublicaFullRow : global::System.Data.DataRow {
            
            private HastaPublicaFullDataTable tableHastaPublicaFull;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HastaPublicaFullRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableHastaPublicaFull = ((HastaPublicaFullDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IdHastaPublica {
                get {
                    return ((int)(this[this.tableHastaPublicaFull.IdHastaPublicaColumn]));
                }
                set {
                    this[this.tableHastaPublicaFull.IdHastaPublicaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int protocolo {
                get {
                    try {
                        return ((int)(this[this.tableHastaPublicaFull.protocoloColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'protocolo\' in table \'HastaPublicaFull\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaFull.protocoloColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string desc_classe {
                get {
                    try {
                        return ((string)(this[this.tableHastaPublicaFull.desc_classeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'desc_classe\' in table \'HastaPublicaFull\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaFull.desc_classeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dataAvaliacao {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableHastaPublicaFull.dataAvaliacaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dataAvaliacao\' in table \'HastaPublicaFull\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaFull.dataAvaliacaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Descricao {
                get {
                    try {
                        return ((string)(this[this.tableHastaPublicaFull.DescricaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Descricao\' in table \'HastaPublicaFull\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaFull.DescricaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tipo_processo {
                get {
                    try {
                        return ((string)(this[this.tableHastaPublicaFull.Tipo_processoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tipo_processo\' in table \'HastaPublicaFull\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaFull.Tipo_processoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Depositario {
                get {
                    try {
                        return ((string)(this[this.tableHastaPublicaFull.DepositarioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Depositario\' in table \'HastaPublicaFull\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaFull.DepositarioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LocalBem {
                get {
                    try {
                        return ((string)(this[this.tableHastaPublicaFull.LocalBemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LocalBem\' in table \'HastaPublicaFull\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaFull.LocalBemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DataInclusao {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableHastaPublicaFull.DataInclusaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataInclusao\' in table \'HastaPublicaFull\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaFull.DataInclusaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Observacao {
                get {
                    try {
                        return ((string)(this[this.tableHastaPublicaFull.ObservacaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Observacao\' in table \'HastaPublicaFull\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaFull.ObservacaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Situacao {
                get {
                    try {
                        return ((int)(this[this.tableHastaPublicaFull.SituacaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Situacao\' in table \'HastaPublicaFull\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaFull.SituacaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string numeroUnico {
                get {
                    try {
                        return ((string)(this[this.tableHastaPublicaFull.numeroUnicoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'numeroUnico\' in table \'HastaPublicaFull\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaFull.numeroUnicoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Data_distribuicao {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableHastaPublicaFull.Data_distribuicaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Data_distribuicao\' in table \'HastaPublicaFull\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaFull.Data_distribuicaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lotacao {
                get {
                    try {
                        return ((string)(this[this.tableHastaPublicaFull.LotacaoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lotacao\' in table \'HastaPublicaFull\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaFull.LotacaoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IDTipoBem {
                get {
                    return ((int)(this[this.tableHastaPublicaFull.IDTipoBemColumn]));
                }
                set {
                    this[this.tableHastaPublicaFull.IDTipoBemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DescricaoTipoBem {
                get {
                    return ((string)(this[this.tableHastaPublicaFull.DescricaoTipoBemColumn]));
                }
                set {
                    this[this.tableHastaPublicaFull.DescricaoTipoBemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NumeroProcesso {
                get {
                    if ((this.IsNumeroProcessoNull() == true)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableHastaPublicaFull.NumeroProcessoColumn]));
                }
                set {
                    this[this.tableHastaPublicaFull.NumeroProcessoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ValorVenda {
                get {
                    try {
                        return ((decimal)(this[this.tableHastaPublicaFull.ValorVendaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValorVenda\' in table \'HastaPublicaFull\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHastaPublicaFull.ValorVendaColumn] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
