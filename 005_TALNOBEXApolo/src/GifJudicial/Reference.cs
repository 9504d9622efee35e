namespace TALNOBEX.Apolo.GifJudicial {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AnulacaoAto", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class AnulacaoAto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AtoSelo AtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AtoSelo AtoSelo1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataAnulacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDAnulacaoAtoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDAtoSeloAnuladoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDAtoSeloAnuladorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDTipoCancelamentoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDUsuarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JustificativaAnulacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TipoCancelamentoSelo TipoCancelamentoSeloField;
        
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
        public AtoSelo AtoSelo {
            get {
                return this.AtoSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.AtoSeloField, value) != true)) {
                    this.AtoSeloField = value;
                    this.RaisePropertyChanged("AtoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AtoSelo AtoSelo1 {
            get {
                return this.AtoSelo1Field;
            }
            set {
                if ((object.ReferenceEquals(this.AtoSelo1Field, value) != true)) {
                    this.AtoSelo1Field = value;
                    this.RaisePropertyChanged("AtoSelo1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataAnulacao {
            get {
                return this.DataAnulacaoField;
            }
            set {
                if ((this.DataAnulacaoField.Equals(value) != true)) {
                    this.DataAnulacaoField = value;
                    this.RaisePropertyChanged("DataAnulacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDAnulacaoAto {
            get {
                return this.IDAnulacaoAtoField;
            }
            set {
                if ((this.IDAnulacaoAtoField.Equals(value) != true)) {
                    this.IDAnulacaoAtoField = value;
                    this.RaisePropertyChanged("IDAnulacaoAto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDAtoSeloAnulado {
            get {
                return this.IDAtoSeloAnuladoField;
            }
            set {
                if ((this.IDAtoSeloAnuladoField.Equals(value) != true)) {
                    this.IDAtoSeloAnuladoField = value;
                    this.RaisePropertyChanged("IDAtoSeloAnulado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDAtoSeloAnulador {
            get {
                return this.IDAtoSeloAnuladorField;
            }
            set {
                if ((this.IDAtoSeloAnuladorField.Equals(value) != true)) {
                    this.IDAtoSeloAnuladorField = value;
                    this.RaisePropertyChanged("IDAtoSeloAnulador");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDTipoCancelamentoSelo {
            get {
                return this.IDTipoCancelamentoSeloField;
            }
            set {
                if ((this.IDTipoCancelamentoSeloField.Equals(value) != true)) {
                    this.IDTipoCancelamentoSeloField = value;
                    this.RaisePropertyChanged("IDTipoCancelamentoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDUsuario {
            get {
                return this.IDUsuarioField;
            }
            set {
                if ((this.IDUsuarioField.Equals(value) != true)) {
                    this.IDUsuarioField = value;
                    this.RaisePropertyChanged("IDUsuario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JustificativaAnulacao {
            get {
                return this.JustificativaAnulacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.JustificativaAnulacaoField, value) != true)) {
                    this.JustificativaAnulacaoField = value;
                    this.RaisePropertyChanged("JustificativaAnulacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TipoCancelamentoSelo TipoCancelamentoSelo {
            get {
                return this.TipoCancelamentoSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoCancelamentoSeloField, value) != true)) {
                    this.TipoCancelamentoSeloField = value;
                    this.RaisePropertyChanged("TipoCancelamentoSelo");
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
        
        public AnulacaoAto() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AtoPosteriorDeposito", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class AtoPosteriorDeposito : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AtoPosteriorRecebido[] AtoPosteriorRecebidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> AtoRetroativoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AtoSelo AtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataRealizacaoAtoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DeclaracaoAuxiliar DeclaracaoAuxiliarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DocumentoLeiAtoNotarial DocumentoLeiAtoNotarialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDAtoPosteriorDepositoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDAtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDeclaracaoAuxiliarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDocumentoLeiAtoNotarialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDTipoAtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDTipoDeclaracaoAuxiliarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDUsuarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> MicroPequenaEmpresaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QuantidadeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorCobradoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorFundoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorTabelaFField;
        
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
        public AtoPosteriorRecebido[] AtoPosteriorRecebido {
            get {
                return this.AtoPosteriorRecebidoField;
            }
            set {
                if ((object.ReferenceEquals(this.AtoPosteriorRecebidoField, value) != true)) {
                    this.AtoPosteriorRecebidoField = value;
                    this.RaisePropertyChanged("AtoPosteriorRecebido");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AtoRetroativo {
            get {
                return this.AtoRetroativoField;
            }
            set {
                if ((this.AtoRetroativoField.Equals(value) != true)) {
                    this.AtoRetroativoField = value;
                    this.RaisePropertyChanged("AtoRetroativo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AtoSelo AtoSelo {
            get {
                return this.AtoSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.AtoSeloField, value) != true)) {
                    this.AtoSeloField = value;
                    this.RaisePropertyChanged("AtoSelo");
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
        public DeclaracaoAuxiliar DeclaracaoAuxiliar {
            get {
                return this.DeclaracaoAuxiliarField;
            }
            set {
                if ((object.ReferenceEquals(this.DeclaracaoAuxiliarField, value) != true)) {
                    this.DeclaracaoAuxiliarField = value;
                    this.RaisePropertyChanged("DeclaracaoAuxiliar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DocumentoLeiAtoNotarial DocumentoLeiAtoNotarial {
            get {
                return this.DocumentoLeiAtoNotarialField;
            }
            set {
                if ((object.ReferenceEquals(this.DocumentoLeiAtoNotarialField, value) != true)) {
                    this.DocumentoLeiAtoNotarialField = value;
                    this.RaisePropertyChanged("DocumentoLeiAtoNotarial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDAtoPosteriorDeposito {
            get {
                return this.IDAtoPosteriorDepositoField;
            }
            set {
                if ((this.IDAtoPosteriorDepositoField.Equals(value) != true)) {
                    this.IDAtoPosteriorDepositoField = value;
                    this.RaisePropertyChanged("IDAtoPosteriorDeposito");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDAtoSelo {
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
        public int IDDeclaracaoAuxiliar {
            get {
                return this.IDDeclaracaoAuxiliarField;
            }
            set {
                if ((this.IDDeclaracaoAuxiliarField.Equals(value) != true)) {
                    this.IDDeclaracaoAuxiliarField = value;
                    this.RaisePropertyChanged("IDDeclaracaoAuxiliar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDDocumentoLeiAtoNotarial {
            get {
                return this.IDDocumentoLeiAtoNotarialField;
            }
            set {
                if ((this.IDDocumentoLeiAtoNotarialField.Equals(value) != true)) {
                    this.IDDocumentoLeiAtoNotarialField = value;
                    this.RaisePropertyChanged("IDDocumentoLeiAtoNotarial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDTipoAtoSelo {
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
        public int IDTipoDeclaracaoAuxiliar {
            get {
                return this.IDTipoDeclaracaoAuxiliarField;
            }
            set {
                if ((this.IDTipoDeclaracaoAuxiliarField.Equals(value) != true)) {
                    this.IDTipoDeclaracaoAuxiliarField = value;
                    this.RaisePropertyChanged("IDTipoDeclaracaoAuxiliar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDUsuario {
            get {
                return this.IDUsuarioField;
            }
            set {
                if ((this.IDUsuarioField.Equals(value) != true)) {
                    this.IDUsuarioField = value;
                    this.RaisePropertyChanged("IDUsuario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> MicroPequenaEmpresa {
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
        public int Quantidade {
            get {
                return this.QuantidadeField;
            }
            set {
                if ((this.QuantidadeField.Equals(value) != true)) {
                    this.QuantidadeField = value;
                    this.RaisePropertyChanged("Quantidade");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorCobrado {
            get {
                return this.ValorCobradoField;
            }
            set {
                if ((this.ValorCobradoField.Equals(value) != true)) {
                    this.ValorCobradoField = value;
                    this.RaisePropertyChanged("ValorCobrado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorFundo {
            get {
                return this.ValorFundoField;
            }
            set {
                if ((this.ValorFundoField.Equals(value) != true)) {
                    this.ValorFundoField = value;
                    this.RaisePropertyChanged("ValorFundo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorTabelaF {
            get {
                return this.ValorTabelaFField;
            }
            set {
                if ((this.ValorTabelaFField.Equals(value) != true)) {
                    this.ValorTabelaFField = value;
                    this.RaisePropertyChanged("ValorTabelaF");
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
        
        public AtoPosteriorDeposito() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AtoSeloItemDetalhe", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class AtoSeloItemDetalhe : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AtoSelo AtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DocumentoLeiAtoNotarial DocumentoLeiAtoNotarialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> HoraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDAtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDAtoSeloItemDetalheField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDocumentoLeiAtoNotarialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NumeroCartaoAutografoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroMatriculaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroRegistroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QuantidadeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResultadoAtoSelo[] ResultadoAtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> TipoDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TipoNatureza[] TipoNaturezaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorCobradoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorFundoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorTabelaFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorTransacaoTituloField;
        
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
        public AtoSelo AtoSelo {
            get {
                return this.AtoSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.AtoSeloField, value) != true)) {
                    this.AtoSeloField = value;
                    this.RaisePropertyChanged("AtoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DocumentoLeiAtoNotarial DocumentoLeiAtoNotarial {
            get {
                return this.DocumentoLeiAtoNotarialField;
            }
            set {
                if ((object.ReferenceEquals(this.DocumentoLeiAtoNotarialField, value) != true)) {
                    this.DocumentoLeiAtoNotarialField = value;
                    this.RaisePropertyChanged("DocumentoLeiAtoNotarial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Hora {
            get {
                return this.HoraField;
            }
            set {
                if ((this.HoraField.Equals(value) != true)) {
                    this.HoraField = value;
                    this.RaisePropertyChanged("Hora");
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
        public int IDAtoSeloItemDetalhe {
            get {
                return this.IDAtoSeloItemDetalheField;
            }
            set {
                if ((this.IDAtoSeloItemDetalheField.Equals(value) != true)) {
                    this.IDAtoSeloItemDetalheField = value;
                    this.RaisePropertyChanged("IDAtoSeloItemDetalhe");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDDocumentoLeiAtoNotarial {
            get {
                return this.IDDocumentoLeiAtoNotarialField;
            }
            set {
                if ((this.IDDocumentoLeiAtoNotarialField.Equals(value) != true)) {
                    this.IDDocumentoLeiAtoNotarialField = value;
                    this.RaisePropertyChanged("IDDocumentoLeiAtoNotarial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nome {
            get {
                return this.NomeField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeField, value) != true)) {
                    this.NomeField = value;
                    this.RaisePropertyChanged("Nome");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NumeroCartaoAutografo {
            get {
                return this.NumeroCartaoAutografoField;
            }
            set {
                if ((this.NumeroCartaoAutografoField.Equals(value) != true)) {
                    this.NumeroCartaoAutografoField = value;
                    this.RaisePropertyChanged("NumeroCartaoAutografo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroDocumento {
            get {
                return this.NumeroDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroDocumentoField, value) != true)) {
                    this.NumeroDocumentoField = value;
                    this.RaisePropertyChanged("NumeroDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroMatricula {
            get {
                return this.NumeroMatriculaField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroMatriculaField, value) != true)) {
                    this.NumeroMatriculaField = value;
                    this.RaisePropertyChanged("NumeroMatricula");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroRegistro {
            get {
                return this.NumeroRegistroField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroRegistroField, value) != true)) {
                    this.NumeroRegistroField = value;
                    this.RaisePropertyChanged("NumeroRegistro");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Quantidade {
            get {
                return this.QuantidadeField;
            }
            set {
                if ((this.QuantidadeField.Equals(value) != true)) {
                    this.QuantidadeField = value;
                    this.RaisePropertyChanged("Quantidade");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ResultadoAtoSelo[] ResultadoAtoSelo {
            get {
                return this.ResultadoAtoSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.ResultadoAtoSeloField, value) != true)) {
                    this.ResultadoAtoSeloField = value;
                    this.RaisePropertyChanged("ResultadoAtoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> TipoDocumento {
            get {
                return this.TipoDocumentoField;
            }
            set {
                if ((this.TipoDocumentoField.Equals(value) != true)) {
                    this.TipoDocumentoField = value;
                    this.RaisePropertyChanged("TipoDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TipoNatureza[] TipoNatureza {
            get {
                return this.TipoNaturezaField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoNaturezaField, value) != true)) {
                    this.TipoNaturezaField = value;
                    this.RaisePropertyChanged("TipoNatureza");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorCobrado {
            get {
                return this.ValorCobradoField;
            }
            set {
                if ((this.ValorCobradoField.Equals(value) != true)) {
                    this.ValorCobradoField = value;
                    this.RaisePropertyChanged("ValorCobrado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorFundo {
            get {
                return this.ValorFundoField;
            }
            set {
                if ((this.ValorFundoField.Equals(value) != true)) {
                    this.ValorFundoField = value;
                    this.RaisePropertyChanged("ValorFundo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorTabelaF {
            get {
                return this.ValorTabelaFField;
            }
            set {
                if ((this.ValorTabelaFField.Equals(value) != true)) {
                    this.ValorTabelaFField = value;
                    this.RaisePropertyChanged("ValorTabelaF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorTransacaoTitulo {
            get {
                return this.ValorTransacaoTituloField;
            }
            set {
                if ((this.ValorTransacaoTituloField.Equals(value) != true)) {
                    this.ValorTransacaoTituloField = value;
                    this.RaisePropertyChanged("ValorTransacaoTitulo");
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
        
        public AtoSeloItemDetalhe() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeclaracaoAuxiliarAtoSelo", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class DeclaracaoAuxiliarAtoSelo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AtoSelo AtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDAtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDeclaracaoAuxiliarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDeclaracaoAuxiliarAtoSeloField;
        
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
        public AtoSelo AtoSelo {
            get {
                return this.AtoSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.AtoSeloField, value) != true)) {
                    this.AtoSeloField = value;
                    this.RaisePropertyChanged("AtoSelo");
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
        public int IDDeclaracaoAuxiliar {
            get {
                return this.IDDeclaracaoAuxiliarField;
            }
            set {
                if ((this.IDDeclaracaoAuxiliarField.Equals(value) != true)) {
                    this.IDDeclaracaoAuxiliarField = value;
                    this.RaisePropertyChanged("IDDeclaracaoAuxiliar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDDeclaracaoAuxiliarAtoSelo {
            get {
                return this.IDDeclaracaoAuxiliarAtoSeloField;
            }
            set {
                if ((this.IDDeclaracaoAuxiliarAtoSeloField.Equals(value) != true)) {
                    this.IDDeclaracaoAuxiliarAtoSeloField = value;
                    this.RaisePropertyChanged("IDDeclaracaoAuxiliarAtoSelo");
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
        
        public DeclaracaoAuxiliarAtoSelo() {
        }
    }
}
