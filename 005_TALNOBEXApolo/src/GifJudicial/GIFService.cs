namespace TALNOBEX.Apolo.GifJudicial {
    using System.Runtime.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PrefixoSelo", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class PrefixoSelo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoPrefixoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDPrefixoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloDigital[] SeloDigitalField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescricaoPrefixoSelo {
            get {
                return this.DescricaoPrefixoSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoPrefixoSeloField, value) != true)) {
                    this.DescricaoPrefixoSeloField = value;
                    this.RaisePropertyChanged("DescricaoPrefixoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDPrefixoSelo {
            get {
                return this.IDPrefixoSeloField;
            }
            set {
                if ((this.IDPrefixoSeloField.Equals(value) != true)) {
                    this.IDPrefixoSeloField = value;
                    this.RaisePropertyChanged("IDPrefixoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SeloDigital[] SeloDigital {
            get {
                return this.SeloDigitalField;
            }
            set {
                if ((object.ReferenceEquals(this.SeloDigitalField, value) != true)) {
                    this.SeloDigitalField = value;
                    this.RaisePropertyChanged("SeloDigital");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SeloPedido", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class SeloPedido : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.CreditoSeloDigital[] CreditoSeloDigitalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataEmissaoSeloDigitalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataEnviadoFornecedorServentiaDDDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataEnviadoTALNOBEXFornecedorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataPagamentoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataPedidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataRecebimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSeloPedidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDSequenciaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSituacaoPedidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDTipoEntregaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDUnidadeJudiciariaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDUsuarioEnviadoFornecedorServentiaDDDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDUsuarioEnviadoTALNOBEXFornecedorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDUsuarioRecebimentoDDDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDUsuarioServentiaPedidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NumeroGuiaPagaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PorteServentiaDDDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> QuantidadeSeloDigitalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> RetornoCMBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloDigital[] SeloDigitalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloPedidoGuia[] SeloPedidoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloPedidoItem[] SeloPedidoItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloPedidoPessoaServentia[] SeloPedidoPessoaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloRecebidoLote[] SeloRecebidoLoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Serventia ServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SituacaoPedidoSeloJudicial[] SituacaoPedidoSeloJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.UnidadeJudiciaria UnidadeJudiciariaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ViaFaxField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.CreditoSeloDigital[] CreditoSeloDigital {
            get {
                return this.CreditoSeloDigitalField;
            }
            set {
                if ((object.ReferenceEquals(this.CreditoSeloDigitalField, value) != true)) {
                    this.CreditoSeloDigitalField = value;
                    this.RaisePropertyChanged("CreditoSeloDigital");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataEmissaoSeloDigital {
            get {
                return this.DataEmissaoSeloDigitalField;
            }
            set {
                if ((this.DataEmissaoSeloDigitalField.Equals(value) != true)) {
                    this.DataEmissaoSeloDigitalField = value;
                    this.RaisePropertyChanged("DataEmissaoSeloDigital");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataEnviadoFornecedorServentiaDDD {
            get {
                return this.DataEnviadoFornecedorServentiaDDDField;
            }
            set {
                if ((this.DataEnviadoFornecedorServentiaDDDField.Equals(value) != true)) {
                    this.DataEnviadoFornecedorServentiaDDDField = value;
                    this.RaisePropertyChanged("DataEnviadoFornecedorServentiaDDD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataEnviadoTALNOBEXFornecedor {
            get {
                return this.DataEnviadoTALNOBEXFornecedorField;
            }
            set {
                if ((this.DataEnviadoTALNOBEXFornecedorField.Equals(value) != true)) {
                    this.DataEnviadoTALNOBEXFornecedorField = value;
                    this.RaisePropertyChanged("DataEnviadoTALNOBEXFornecedor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataPagamentoGuia {
            get {
                return this.DataPagamentoGuiaField;
            }
            set {
                if ((this.DataPagamentoGuiaField.Equals(value) != true)) {
                    this.DataPagamentoGuiaField = value;
                    this.RaisePropertyChanged("DataPagamentoGuia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataPedido {
            get {
                return this.DataPedidoField;
            }
            set {
                if ((this.DataPedidoField.Equals(value) != true)) {
                    this.DataPedidoField = value;
                    this.RaisePropertyChanged("DataPedido");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataRecebimento {
            get {
                return this.DataRecebimentoField;
            }
            set {
                if ((this.DataRecebimentoField.Equals(value) != true)) {
                    this.DataRecebimentoField = value;
                    this.RaisePropertyChanged("DataRecebimento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDArquivo {
            get {
                return this.IDArquivoField;
            }
            set {
                if ((this.IDArquivoField.Equals(value) != true)) {
                    this.IDArquivoField = value;
                    this.RaisePropertyChanged("IDArquivo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDSeloPedido {
            get {
                return this.IDSeloPedidoField;
            }
            set {
                if ((this.IDSeloPedidoField.Equals(value) != true)) {
                    this.IDSeloPedidoField = value;
                    this.RaisePropertyChanged("IDSeloPedido");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDSequenciaServentia {
            get {
                return this.IDSequenciaServentiaField;
            }
            set {
                if ((this.IDSequenciaServentiaField.Equals(value) != true)) {
                    this.IDSequenciaServentiaField = value;
                    this.RaisePropertyChanged("IDSequenciaServentia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDServentia {
            get {
                return this.IDServentiaField;
            }
            set {
                if ((this.IDServentiaField.Equals(value) != true)) {
                    this.IDServentiaField = value;
                    this.RaisePropertyChanged("IDServentia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDSituacaoPedido {
            get {
                return this.IDSituacaoPedidoField;
            }
            set {
                if ((this.IDSituacaoPedidoField.Equals(value) != true)) {
                    this.IDSituacaoPedidoField = value;
                    this.RaisePropertyChanged("IDSituacaoPedido");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDTipoEntrega {
            get {
                return this.IDTipoEntregaField;
            }
            set {
                if ((this.IDTipoEntregaField.Equals(value) != true)) {
                    this.IDTipoEntregaField = value;
                    this.RaisePropertyChanged("IDTipoEntrega");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDUnidadeJudiciaria {
            get {
                return this.IDUnidadeJudiciariaField;
            }
            set {
                if ((this.IDUnidadeJudiciariaField.Equals(value) != true)) {
                    this.IDUnidadeJudiciariaField = value;
                    this.RaisePropertyChanged("IDUnidadeJudiciaria");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDUsuarioEnviadoFornecedorServentiaDDD {
            get {
                return this.IDUsuarioEnviadoFornecedorServentiaDDDField;
            }
            set {
                if ((this.IDUsuarioEnviadoFornecedorServentiaDDDField.Equals(value) != true)) {
                    this.IDUsuarioEnviadoFornecedorServentiaDDDField = value;
                    this.RaisePropertyChanged("IDUsuarioEnviadoFornecedorServentiaDDD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDUsuarioEnviadoTALNOBEXFornecedor {
            get {
                return this.IDUsuarioEnviadoTALNOBEXFornecedorField;
            }
            set {
                if ((this.IDUsuarioEnviadoTALNOBEXFornecedorField.Equals(value) != true)) {
                    this.IDUsuarioEnviadoTALNOBEXFornecedorField = value;
                    this.RaisePropertyChanged("IDUsuarioEnviadoTALNOBEXFornecedor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDUsuarioRecebimentoDDD {
            get {
                return this.IDUsuarioRecebimentoDDDField;
            }
            set {
                if ((this.IDUsuarioRecebimentoDDDField.Equals(value) != true)) {
                    this.IDUsuarioRecebimentoDDDField = value;
                    this.RaisePropertyChanged("IDUsuarioRecebimentoDDD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDUsuarioServentiaPedido {
            get {
                return this.IDUsuarioServentiaPedidoField;
            }
            set {
                if ((this.IDUsuarioServentiaPedidoField.Equals(value) != true)) {
                    this.IDUsuarioServentiaPedidoField = value;
                    this.RaisePropertyChanged("IDUsuarioServentiaPedido");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NumeroGuiaPaga {
            get {
                return this.NumeroGuiaPagaField;
            }
            set {
                if ((this.NumeroGuiaPagaField.Equals(value) != true)) {
                    this.NumeroGuiaPagaField = value;
                    this.RaisePropertyChanged("NumeroGuiaPaga");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PorteServentiaDDD {
            get {
                return this.PorteServentiaDDDField;
            }
            set {
                if ((this.PorteServentiaDDDField.Equals(value) != true)) {
                    this.PorteServentiaDDDField = value;
                    this.RaisePropertyChanged("PorteServentiaDDD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> QuantidadeSeloDigital {
            get {
                return this.QuantidadeSeloDigitalField;
            }
            set {
                if ((this.QuantidadeSeloDigitalField.Equals(value) != true)) {
                    this.QuantidadeSeloDigitalField = value;
                    this.RaisePropertyChanged("QuantidadeSeloDigital");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RetornoCMB {
            get {
                return this.RetornoCMBField;
            }
            set {
                if ((this.RetornoCMBField.Equals(value) != true)) {
                    this.RetornoCMBField = value;
                    this.RaisePropertyChanged("RetornoCMB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SeloDigital[] SeloDigital {
            get {
                return this.SeloDigitalField;
            }
            set {
                if ((object.ReferenceEquals(this.SeloDigitalField, value) != true)) {
                    this.SeloDigitalField = value;
                    this.RaisePropertyChanged("SeloDigital");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SeloPedidoGuia[] SeloPedidoGuia {
            get {
                return this.SeloPedidoGuiaField;
            }
            set {
                if ((object.ReferenceEquals(this.SeloPedidoGuiaField, value) != true)) {
                    this.SeloPedidoGuiaField = value;
                    this.RaisePropertyChanged("SeloPedidoGuia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SeloPedidoItem[] SeloPedidoItem {
            get {
                return this.SeloPedidoItemField;
            }
            set {
                if ((object.ReferenceEquals(this.SeloPedidoItemField, value) != true)) {
                    this.SeloPedidoItemField = value;
                    this.RaisePropertyChanged("SeloPedidoItem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SeloPedidoPessoaServentia[] SeloPedidoPessoaServentia {
            get {
                return this.SeloPedidoPessoaServentiaField;
            }
            set {
                if ((object.ReferenceEquals(this.SeloPedidoPessoaServentiaField, value) != true)) {
                    this.SeloPedidoPessoaServentiaField = value;
                    this.RaisePropertyChanged("SeloPedidoPessoaServentia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SeloRecebidoLote[] SeloRecebidoLote {
            get {
                return this.SeloRecebidoLoteField;
            }
            set {
                if ((object.ReferenceEquals(this.SeloRecebidoLoteField, value) != true)) {
                    this.SeloRecebidoLoteField = value;
                    this.RaisePropertyChanged("SeloRecebidoLote");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.Serventia Serventia {
            get {
                return this.ServentiaField;
            }
            set {
                if ((object.ReferenceEquals(this.ServentiaField, value) != true)) {
                    this.ServentiaField = value;
                    this.RaisePropertyChanged("Serventia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SituacaoPedidoSeloJudicial[] SituacaoPedidoSeloJudicial {
            get {
                return this.SituacaoPedidoSeloJudicialField;
            }
            set {
                if ((object.ReferenceEquals(this.SituacaoPedidoSeloJudicialField, value) != true)) {
                    this.SituacaoPedidoSeloJudicialField = value;
                    this.RaisePropertyChanged("SituacaoPedidoSeloJudicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.UnidadeJudiciaria UnidadeJudiciaria {
            get {
                return this.UnidadeJudiciariaField;
            }
            set {
                if ((object.ReferenceEquals(this.UnidadeJudiciariaField, value) != true)) {
                    this.UnidadeJudiciariaField = value;
                    this.RaisePropertyChanged("UnidadeJudiciaria");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ViaFax {
            get {
                return this.ViaFaxField;
            }
            set {
                if ((this.ViaFaxField.Equals(value) != true)) {
                    this.ViaFaxField = value;
                    this.RaisePropertyChanged("ViaFax");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AtoSelo", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class AtoSelo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AnulacaoAto[] AnulacaoAtoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AnulacaoAto[] AnulacaoAto1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AtoPosteriorDeposito[] AtoPosteriorDepositoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AtoSeloItemDetalhe[] AtoSeloItemDetalheField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataProtocoloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataRealizacaoAtoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.DeclaracaoAuxiliarAtoSelo[] DeclaracaoAuxiliarAtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.DepositoPrevio[] DepositoPrevioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.DepositoPrevioXml[] DepositoPrevioXmlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FolhaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDAtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSeloDigitalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDSituacaoAtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDTipoAtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentificadorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LivroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MicroPequenaEmpresaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProtocoloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloDigital SeloDigitalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloFisico[] SeloFisicoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloFisicoDigital[] SeloFisicoDigitalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SituacaoAtoSelo SituacaoAtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.TipoAtoSelo TipoAtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorTotalAtoField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.AnulacaoAto[] AnulacaoAto {
            get {
                return this.AnulacaoAtoField;
            }
            set {
                if ((object.ReferenceEquals(this.AnulacaoAtoField, value) != true)) {
                    this.AnulacaoAtoField = value;
                    this.RaisePropertyChanged("AnulacaoAto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.AnulacaoAto[] AnulacaoAto1 {
            get {
                return this.AnulacaoAto1Field;
            }
            set {
                if ((object.ReferenceEquals(this.AnulacaoAto1Field, value) != true)) {
                    this.AnulacaoAto1Field = value;
                    this.RaisePropertyChanged("AnulacaoAto1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.AtoPosteriorDeposito[] AtoPosteriorDeposito {
            get {
                return this.AtoPosteriorDepositoField;
            }
            set {
                if ((object.ReferenceEquals(this.AtoPosteriorDepositoField, value) != true)) {
                    this.AtoPosteriorDepositoField = value;
                    this.RaisePropertyChanged("AtoPosteriorDeposito");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.AtoSeloItemDetalhe[] AtoSeloItemDetalhe {
            get {
                return this.AtoSeloItemDetalheField;
            }
            set {
                if ((object.ReferenceEquals(this.AtoSeloItemDetalheField, value) != true)) {
                    this.AtoSeloItemDetalheField = value;
                    this.RaisePropertyChanged("AtoSeloItemDetalhe");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataProtocolo {
            get {
                return this.DataProtocoloField;
            }
            set {
                if ((this.DataProtocoloField.Equals(value) != true)) {
                    this.DataProtocoloField = value;
                    this.RaisePropertyChanged("DataProtocolo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataRealizacaoAto {
            get {
                return this.DataRealizacaoAtoField;
            }
            set {
                if ((this.DataRealizacaoAtoField.Equals(value) != true)) {
                    this.DataRealizacaoAtoField = value;
                    this.RaisePropertyChanged("DataRealizacaoAto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.DeclaracaoAuxiliarAtoSelo[] DeclaracaoAuxiliarAtoSelo {
            get {
                return this.DeclaracaoAuxiliarAtoSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.DeclaracaoAuxiliarAtoSeloField, value) != true)) {
                    this.DeclaracaoAuxiliarAtoSeloField = value;
                    this.RaisePropertyChanged("DeclaracaoAuxiliarAtoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.DepositoPrevio[] DepositoPrevio {
            get {
                return this.DepositoPrevioField;
            }
            set {
                if ((object.ReferenceEquals(this.DepositoPrevioField, value) != true)) {
                    this.DepositoPrevioField = value;
                    this.RaisePropertyChanged("DepositoPrevio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.DepositoPrevioXml[] DepositoPrevioXml {
            get {
                return this.DepositoPrevioXmlField;
            }
            set {
                if ((object.ReferenceEquals(this.DepositoPrevioXmlField, value) != true)) {
                    this.DepositoPrevioXmlField = value;
                    this.RaisePropertyChanged("DepositoPrevioXml");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Folha {
            get {
                return this.FolhaField;
            }
            set {
                if ((object.ReferenceEquals(this.FolhaField, value) != true)) {
                    this.FolhaField = value;
                    this.RaisePropertyChanged("Folha");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDAtoSelo {
            get {
                return this.IDAtoSeloField;
            }
            set {
                if ((this.IDAtoSeloField.Equals(value) != true)) {
                    this.IDAtoSeloField = value;
                    this.RaisePropertyChanged("IDAtoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDSeloDigital {
            get {
                return this.IDSeloDigitalField;
            }
            set {
                if ((this.IDSeloDigitalField.Equals(value) != true)) {
                    this.IDSeloDigitalField = value;
                    this.RaisePropertyChanged("IDSeloDigital");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short IDSituacaoAtoSelo {
            get {
                return this.IDSituacaoAtoSeloField;
            }
            set {
                if ((this.IDSituacaoAtoSeloField.Equals(value) != true)) {
                    this.IDSituacaoAtoSeloField = value;
                    this.RaisePropertyChanged("IDSituacaoAtoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short IDTipoAtoSelo {
            get {
                return this.IDTipoAtoSeloField;
            }
            set {
                if ((this.IDTipoAtoSeloField.Equals(value) != true)) {
                    this.IDTipoAtoSeloField = value;
                    this.RaisePropertyChanged("IDTipoAtoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Identificador {
            get {
                return this.IdentificadorField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentificadorField, value) != true)) {
                    this.IdentificadorField = value;
                    this.RaisePropertyChanged("Identificador");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Livro {
            get {
                return this.LivroField;
            }
            set {
                if ((object.ReferenceEquals(this.LivroField, value) != true)) {
                    this.LivroField = value;
                    this.RaisePropertyChanged("Livro");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MicroPequenaEmpresa {
            get {
                return this.MicroPequenaEmpresaField;
            }
            set {
                if ((this.MicroPequenaEmpresaField.Equals(value) != true)) {
                    this.MicroPequenaEmpresaField = value;
                    this.RaisePropertyChanged("MicroPequenaEmpresa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Protocolo {
            get {
                return this.ProtocoloField;
            }
            set {
                if ((object.ReferenceEquals(this.ProtocoloField, value) != true)) {
                    this.ProtocoloField = value;
                    this.RaisePropertyChanged("Protocolo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SeloDigital SeloDigital {
            get {
                return this.SeloDigitalField;
            }
            set {
                if ((object.ReferenceEquals(this.SeloDigitalField, value) != true)) {
                    this.SeloDigitalField = value;
                    this.RaisePropertyChanged("SeloDigital");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SeloFisico[] SeloFisico {
            get {
                return this.SeloFisicoField;
            }
            set {
                if ((object.ReferenceEquals(this.SeloFisicoField, value) != true)) {
                    this.SeloFisicoField = value;
                    this.RaisePropertyChanged("SeloFisico");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SeloFisicoDigital[] SeloFisicoDigital {
            get {
                return this.SeloFisicoDigitalField;
            }
            set {
                if ((object.ReferenceEquals(this.SeloFisicoDigitalField, value) != true)) {
                    this.SeloFisicoDigitalField = value;
                    this.RaisePropertyChanged("SeloFisicoDigital");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SituacaoAtoSelo SituacaoAtoSelo {
            get {
                return this.SituacaoAtoSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.SituacaoAtoSeloField, value) != true)) {
                    this.SituacaoAtoSeloField = value;
                    this.RaisePropertyChanged("SituacaoAtoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.TipoAtoSelo TipoAtoSelo {
            get {
                return this.TipoAtoSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoAtoSeloField, value) != true)) {
                    this.TipoAtoSeloField = value;
                    this.RaisePropertyChanged("TipoAtoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorTotalAto {
            get {
                return this.ValorTotalAtoField;
            }
            set {
                if ((this.ValorTotalAtoField.Equals(value) != true)) {
                    this.ValorTotalAtoField = value;
                    this.RaisePropertyChanged("ValorTotalAto");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
