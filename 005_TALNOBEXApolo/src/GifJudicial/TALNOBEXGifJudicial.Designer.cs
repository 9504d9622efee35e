namespace TALNOBEX.Apolo.GifJudicial {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaldoServentia", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public class SaldoServentia : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private short AnoDeclaracaoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSaldoServentiaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSequenciaServentiaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDServentiaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte MesDeclaracaoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Serventia ServentiaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorSaldoField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short AnoDeclaracao {
            get {
                return this.AnoDeclaracaoField;
            }
            set {
                if ((this.AnoDeclaracaoField.Equals(value) != true)) {
                    this.AnoDeclaracaoField = value;
                    this.RaisePropertyChanged("AnoDeclaracao");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IDSaldoServentia {
            get {
                return this.IDSaldoServentiaField;
            }
            set {
                if ((this.IDSaldoServentiaField.Equals(value) != true)) {
                    this.IDSaldoServentiaField = value;
                    this.RaisePropertyChanged("IDSaldoServentia");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IDSequenciaServentia {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IDServentia {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte MesDeclaracao {
            get {
                return this.MesDeclaracaoField;
            }
            set {
                if ((this.MesDeclaracaoField.Equals(value) != true)) {
                    this.MesDeclaracaoField = value;
                    this.RaisePropertyChanged("MesDeclaracao");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorSaldo {
            get {
                return this.ValorSaldoField;
            }
            set {
                if ((this.ValorSaldoField.Equals(value) != true)) {
                    this.ValorSaldoField = value;
                    this.RaisePropertyChanged("ValorSaldo");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SeloDigitalLiberacaoManual", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public class SeloDigitalLiberacaoManual : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Arquivo ArquivoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataLiberacaoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDArquivoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDLiberacaoManualField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSeloPedidoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSequenciaServentiaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDServentiaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDUsuarioLiberouField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumeroGuiaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Serventia ServentiaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorPagoField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.Arquivo Arquivo {
            get {
                return this.ArquivoField;
            }
            set {
                if ((object.ReferenceEquals(this.ArquivoField, value) != true)) {
                    this.ArquivoField = value;
                    this.RaisePropertyChanged("Arquivo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataLiberacao {
            get {
                return this.DataLiberacaoField;
            }
            set {
                if ((this.DataLiberacaoField.Equals(value) != true)) {
                    this.DataLiberacaoField = value;
                    this.RaisePropertyChanged("DataLiberacao");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IDLiberacaoManual {
            get {
                return this.IDLiberacaoManualField;
            }
            set {
                if ((this.IDLiberacaoManualField.Equals(value) != true)) {
                    this.IDLiberacaoManualField = value;
                    this.RaisePropertyChanged("IDLiberacaoManual");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IDSequenciaServentia {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IDServentia {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IDUsuarioLiberou {
            get {
                return this.IDUsuarioLiberouField;
            }
            set {
                if ((this.IDUsuarioLiberouField.Equals(value) != true)) {
                    this.IDUsuarioLiberouField = value;
                    this.RaisePropertyChanged("IDUsuarioLiberou");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int NumeroGuia {
            get {
                return this.NumeroGuiaField;
            }
            set {
                if ((this.NumeroGuiaField.Equals(value) != true)) {
                    this.NumeroGuiaField = value;
                    this.RaisePropertyChanged("NumeroGuia");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Observacao {
            get {
                return this.ObservacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.ObservacaoField, value) != true)) {
                    this.ObservacaoField = value;
                    this.RaisePropertyChanged("Observacao");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorPago {
            get {
                return this.ValorPagoField;
            }
            set {
                if ((this.ValorPagoField.Equals(value) != true)) {
                    this.ValorPagoField = value;
                    this.RaisePropertyChanged("ValorPago");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SeloRecebidoLote", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public class SeloRecebidoLote : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataCompraDDDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataEnvioFornecedorServentiaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataRecebimentoServentiaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDSeloPedidoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSeloRecebidoLoteField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDSequenciaServentiaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDServentiaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDUsuarioServentiaRecebimentoLoteField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LoteField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NumeroGuiaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroGuiaDDDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloPedido SeloPedidoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloRecebidoItem[] SeloRecebidoItemField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Serventia ServentiaField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataCompraDDD {
            get {
                return this.DataCompraDDDField;
            }
            set {
                if ((this.DataCompraDDDField.Equals(value) != true)) {
                    this.DataCompraDDDField = value;
                    this.RaisePropertyChanged("DataCompraDDD");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataEnvioFornecedorServentia {
            get {
                return this.DataEnvioFornecedorServentiaField;
            }
            set {
                if ((this.DataEnvioFornecedorServentiaField.Equals(value) != true)) {
                    this.DataEnvioFornecedorServentiaField = value;
                    this.RaisePropertyChanged("DataEnvioFornecedorServentia");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataRecebimentoServentia {
            get {
                return this.DataRecebimentoServentiaField;
            }
            set {
                if ((this.DataRecebimentoServentiaField.Equals(value) != true)) {
                    this.DataRecebimentoServentiaField = value;
                    this.RaisePropertyChanged("DataRecebimentoServentia");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDSeloPedido {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IDSeloRecebidoLote {
            get {
                return this.IDSeloRecebidoLoteField;
            }
            set {
                if ((this.IDSeloRecebidoLoteField.Equals(value) != true)) {
                    this.IDSeloRecebidoLoteField = value;
                    this.RaisePropertyChanged("IDSeloRecebidoLote");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IDServentia {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDUsuarioServentiaRecebimentoLote {
            get {
                return this.IDUsuarioServentiaRecebimentoLoteField;
            }
            set {
                if ((this.IDUsuarioServentiaRecebimentoLoteField.Equals(value) != true)) {
                    this.IDUsuarioServentiaRecebimentoLoteField = value;
                    this.RaisePropertyChanged("IDUsuarioServentiaRecebimentoLote");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lote {
            get {
                return this.LoteField;
            }
            set {
                if ((this.LoteField.Equals(value) != true)) {
                    this.LoteField = value;
                    this.RaisePropertyChanged("Lote");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NumeroGuia {
            get {
                return this.NumeroGuiaField;
            }
            set {
                if ((this.NumeroGuiaField.Equals(value) != true)) {
                    this.NumeroGuiaField = value;
                    this.RaisePropertyChanged("NumeroGuia");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroGuiaDDD {
            get {
                return this.NumeroGuiaDDDField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroGuiaDDDField, value) != true)) {
                    this.NumeroGuiaDDDField = value;
                    this.RaisePropertyChanged("NumeroGuiaDDD");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SeloPedido SeloPedido {
            get {
                return this.SeloPedidoField;
            }
            set {
                if ((object.ReferenceEquals(this.SeloPedidoField, value) != true)) {
                    this.SeloPedidoField = value;
                    this.RaisePropertyChanged("SeloPedido");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SeloRecebidoItem[] SeloRecebidoItem {
            get {
                return this.SeloRecebidoItemField;
            }
            set {
                if ((object.ReferenceEquals(this.SeloRecebidoItemField, value) != true)) {
                    this.SeloRecebidoItemField = value;
                    this.RaisePropertyChanged("SeloRecebidoItem");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServentiaExtensao", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public class ServentiaExtensao : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BairroField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CEPField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CNPJField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EnderecoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaxField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDMunicipioField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSequenciaServentiaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDServentiaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDServentiaExtensaoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDSituacaoServentiaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDTipoServentiaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeServentiaExtensaoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.PessoaServentia[] PessoaServentiaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Serventia ServentiaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SituacaoServentia SituacaoServentiaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TelefoneField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.TipoServentia TipoServentiaField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Bairro {
            get {
                return this.BairroField;
            }
            set {
                if ((object.ReferenceEquals(this.BairroField, value) != true)) {
                    this.BairroField = value;
                    this.RaisePropertyChanged("Bairro");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CEP {
            get {
                return this.CEPField;
            }
            set {
                if ((object.ReferenceEquals(this.CEPField, value) != true)) {
                    this.CEPField = value;
                    this.RaisePropertyChanged("CEP");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CNPJ {
            get {
                return this.CNPJField;
            }
            set {
                if ((object.ReferenceEquals(this.CNPJField, value) != true)) {
                    this.CNPJField = value;
                    this.RaisePropertyChanged("CNPJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Endereco {
            get {
                return this.EnderecoField;
            }
            set {
                if ((object.ReferenceEquals(this.EnderecoField, value) != true)) {
                    this.EnderecoField = value;
                    this.RaisePropertyChanged("Endereco");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fax {
            get {
                return this.FaxField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxField, value) != true)) {
                    this.FaxField = value;
                    this.RaisePropertyChanged("Fax");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IDMunicipio {
            get {
                return this.IDMunicipioField;
            }
            set {
                if ((this.IDMunicipioField.Equals(value) != true)) {
                    this.IDMunicipioField = value;
                    this.RaisePropertyChanged("IDMunicipio");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IDSequenciaServentia {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IDServentia {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IDServentiaExtensao {
            get {
                return this.IDServentiaExtensaoField;
            }
            set {
                if ((this.IDServentiaExtensaoField.Equals(value) != true)) {
                    this.IDServentiaExtensaoField = value;
                    this.RaisePropertyChanged("IDServentiaExtensao");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short IDSituacaoServentia {
            get {
                return this.IDSituacaoServentiaField;
            }
            set {
                if ((this.IDSituacaoServentiaField.Equals(value) != true)) {
                    this.IDSituacaoServentiaField = value;
                    this.RaisePropertyChanged("IDSituacaoServentia");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IDTipoServentia {
            get {
                return this.IDTipoServentiaField;
            }
            set {
                if ((this.IDTipoServentiaField.Equals(value) != true)) {
                    this.IDTipoServentiaField = value;
                    this.RaisePropertyChanged("IDTipoServentia");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeServentiaExtensao {
            get {
                return this.NomeServentiaExtensaoField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeServentiaExtensaoField, value) != true)) {
                    this.NomeServentiaExtensaoField = value;
                    this.RaisePropertyChanged("NomeServentiaExtensao");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Observacao {
            get {
                return this.ObservacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.ObservacaoField, value) != true)) {
                    this.ObservacaoField = value;
                    this.RaisePropertyChanged("Observacao");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.PessoaServentia[] PessoaServentia {
            get {
                return this.PessoaServentiaField;
            }
            set {
                if ((object.ReferenceEquals(this.PessoaServentiaField, value) != true)) {
                    this.PessoaServentiaField = value;
                    this.RaisePropertyChanged("PessoaServentia");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SituacaoServentia SituacaoServentia {
            get {
                return this.SituacaoServentiaField;
            }
            set {
                if ((object.ReferenceEquals(this.SituacaoServentiaField, value) != true)) {
                    this.SituacaoServentiaField = value;
                    this.RaisePropertyChanged("SituacaoServentia");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Telefone {
            get {
                return this.TelefoneField;
            }
            set {
                if ((object.ReferenceEquals(this.TelefoneField, value) != true)) {
                    this.TelefoneField = value;
                    this.RaisePropertyChanged("Telefone");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.TipoServentia TipoServentia {
            get {
                return this.TipoServentiaField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoServentiaField, value) != true)) {
                    this.TipoServentiaField = value;
                    this.RaisePropertyChanged("TipoServentia");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServentiaHistorico", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public class ServentiaHistorico : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataSequenciaServentiaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoSequenciaServentiaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSequenciaServentiaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDServentiaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDServentiaHistoricoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Serventia ServentiaField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataSequenciaServentia {
            get {
                return this.DataSequenciaServentiaField;
            }
            set {
                if ((this.DataSequenciaServentiaField.Equals(value) != true)) {
                    this.DataSequenciaServentiaField = value;
                    this.RaisePropertyChanged("DataSequenciaServentia");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DescricaoSequenciaServentia {
            get {
                return this.DescricaoSequenciaServentiaField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoSequenciaServentiaField, value) != true)) {
                    this.DescricaoSequenciaServentiaField = value;
                    this.RaisePropertyChanged("DescricaoSequenciaServentia");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IDSequenciaServentia {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IDServentia {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IDServentiaHistorico {
            get {
                return this.IDServentiaHistoricoField;
            }
            set {
                if ((this.IDServentiaHistoricoField.Equals(value) != true)) {
                    this.IDServentiaHistoricoField = value;
                    this.RaisePropertyChanged("IDServentiaHistorico");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
