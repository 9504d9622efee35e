namespace TALNOBEX.Apolo.GifJudicial {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentoLeiAtoNotarialJudicial", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class DocumentoLeiAtoNotarialJudicial : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AtoNotarialJudicial AtoNotarialJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AtoSeloJudicial[] AtoSeloJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.DocumentoLeiJudicial DocumentoLeiJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDAtoNotarialJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDocumentoLeiAtoNotarialJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDocumentoLeiJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> PorcentualValorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ValorAtoField;
        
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
        public TALNOBEX.Apolo.GifJudicial.AtoNotarialJudicial AtoNotarialJudicial {
            get {
                return this.AtoNotarialJudicialField;
            }
            set {
                if ((object.ReferenceEquals(this.AtoNotarialJudicialField, value) != true)) {
                    this.AtoNotarialJudicialField = value;
                    this.RaisePropertyChanged("AtoNotarialJudicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.AtoSeloJudicial[] AtoSeloJudicial {
            get {
                return this.AtoSeloJudicialField;
            }
            set {
                if ((object.ReferenceEquals(this.AtoSeloJudicialField, value) != true)) {
                    this.AtoSeloJudicialField = value;
                    this.RaisePropertyChanged("AtoSeloJudicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.DocumentoLeiJudicial DocumentoLeiJudicial {
            get {
                return this.DocumentoLeiJudicialField;
            }
            set {
                if ((object.ReferenceEquals(this.DocumentoLeiJudicialField, value) != true)) {
                    this.DocumentoLeiJudicialField = value;
                    this.RaisePropertyChanged("DocumentoLeiJudicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDAtoNotarialJudicial {
            get {
                return this.IDAtoNotarialJudicialField;
            }
            set {
                if ((this.IDAtoNotarialJudicialField.Equals(value) != true)) {
                    this.IDAtoNotarialJudicialField = value;
                    this.RaisePropertyChanged("IDAtoNotarialJudicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDDocumentoLeiAtoNotarialJudicial {
            get {
                return this.IDDocumentoLeiAtoNotarialJudicialField;
            }
            set {
                if ((this.IDDocumentoLeiAtoNotarialJudicialField.Equals(value) != true)) {
                    this.IDDocumentoLeiAtoNotarialJudicialField = value;
                    this.RaisePropertyChanged("IDDocumentoLeiAtoNotarialJudicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDDocumentoLeiJudicial {
            get {
                return this.IDDocumentoLeiJudicialField;
            }
            set {
                if ((this.IDDocumentoLeiJudicialField.Equals(value) != true)) {
                    this.IDDocumentoLeiJudicialField = value;
                    this.RaisePropertyChanged("IDDocumentoLeiJudicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> PorcentualValor {
            get {
                return this.PorcentualValorField;
            }
            set {
                if ((this.PorcentualValorField.Equals(value) != true)) {
                    this.PorcentualValorField = value;
                    this.RaisePropertyChanged("PorcentualValor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ValorAto {
            get {
                return this.ValorAtoField;
            }
            set {
                if ((this.ValorAtoField.Equals(value) != true)) {
                    this.ValorAtoField = value;
                    this.RaisePropertyChanged("ValorAto");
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
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SeloDigital", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class SeloDigital : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AtoSelo[] AtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AtoSeloDigitalPrevia[] AtoSeloDigitalPreviaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AtoSeloJudicial[] AtoSeloJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.CertidaoAutenticidade[] CertidaoAutenticidadeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDLoteSeloServentiaTALNOBEXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDLoteSeloTALNOBEXServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDPrefixoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSeloDigitalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSeloPedidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.LoteSelo LoteSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.LoteSelo LoteSelo1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumeroSeloDigitalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.PrefixoSelo PrefixoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.ReservaSelo[] ReservaSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloDigitalCorreto[] SeloDigitalCorretoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloPedido SeloPedidoField;
        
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
        public TALNOBEX.Apolo.GifJudicial.AtoSelo[] AtoSelo {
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
        public TALNOBEX.Apolo.GifJudicial.AtoSeloDigitalPrevia[] AtoSeloDigitalPrevia {
            get {
                return this.AtoSeloDigitalPreviaField;
            }
            set {
                if ((object.ReferenceEquals(this.AtoSeloDigitalPreviaField, value) != true)) {
                    this.AtoSeloDigitalPreviaField = value;
                    this.RaisePropertyChanged("AtoSeloDigitalPrevia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.AtoSeloJudicial[] AtoSeloJudicial {
            get {
                return this.AtoSeloJudicialField;
            }
            set {
                if ((object.ReferenceEquals(this.AtoSeloJudicialField, value) != true)) {
                    this.AtoSeloJudicialField = value;
                    this.RaisePropertyChanged("AtoSeloJudicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.CertidaoAutenticidade[] CertidaoAutenticidade {
            get {
                return this.CertidaoAutenticidadeField;
            }
            set {
                if ((object.ReferenceEquals(this.CertidaoAutenticidadeField, value) != true)) {
                    this.CertidaoAutenticidadeField = value;
                    this.RaisePropertyChanged("CertidaoAutenticidade");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDLoteSeloServentiaTALNOBEX {
            get {
                return this.IDLoteSeloServentiaTALNOBEXField;
            }
            set {
                if ((this.IDLoteSeloServentiaTALNOBEXField.Equals(value) != true)) {
                    this.IDLoteSeloServentiaTALNOBEXField = value;
                    this.RaisePropertyChanged("IDLoteSeloServentiaTALNOBEX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDLoteSeloTALNOBEXServentia {
            get {
                return this.IDLoteSeloTALNOBEXServentiaField;
            }
            set {
                if ((this.IDLoteSeloTALNOBEXServentiaField.Equals(value) != true)) {
                    this.IDLoteSeloTALNOBEXServentiaField = value;
                    this.RaisePropertyChanged("IDLoteSeloTALNOBEXServentia");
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
        public TALNOBEX.Apolo.GifJudicial.LoteSelo LoteSelo {
            get {
                return this.LoteSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.LoteSeloField, value) != true)) {
                    this.LoteSeloField = value;
                    this.RaisePropertyChanged("LoteSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.LoteSelo LoteSelo1 {
            get {
                return this.LoteSelo1Field;
            }
            set {
                if ((object.ReferenceEquals(this.LoteSelo1Field, value) != true)) {
                    this.LoteSelo1Field = value;
                    this.RaisePropertyChanged("LoteSelo1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumeroSeloDigital {
            get {
                return this.NumeroSeloDigitalField;
            }
            set {
                if ((this.NumeroSeloDigitalField.Equals(value) != true)) {
                    this.NumeroSeloDigitalField = value;
                    this.RaisePropertyChanged("NumeroSeloDigital");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.PrefixoSelo PrefixoSelo {
            get {
                return this.PrefixoSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.PrefixoSeloField, value) != true)) {
                    this.PrefixoSeloField = value;
                    this.RaisePropertyChanged("PrefixoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.ReservaSelo[] ReservaSelo {
            get {
                return this.ReservaSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.ReservaSeloField, value) != true)) {
                    this.ReservaSeloField = value;
                    this.RaisePropertyChanged("ReservaSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SeloDigitalCorreto[] SeloDigitalCorreto {
            get {
                return this.SeloDigitalCorretoField;
            }
            set {
                if ((object.ReferenceEquals(this.SeloDigitalCorretoField, value) != true)) {
                    this.SeloDigitalCorretoField = value;
                    this.RaisePropertyChanged("SeloDigitalCorreto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SituacaoAtoSelo", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class SituacaoAtoSelo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AtoSelo[] AtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AtoSeloJudicial[] AtoSeloJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoSituacaoAtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDSituacaoAtoSeloField;
        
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
        public TALNOBEX.Apolo.GifJudicial.AtoSelo[] AtoSelo {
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
        public TALNOBEX.Apolo.GifJudicial.AtoSeloJudicial[] AtoSeloJudicial {
            get {
                return this.AtoSeloJudicialField;
            }
            set {
                if ((object.ReferenceEquals(this.AtoSeloJudicialField, value) != true)) {
                    this.AtoSeloJudicialField = value;
                    this.RaisePropertyChanged("AtoSeloJudicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescricaoSituacaoAtoSelo {
            get {
                return this.DescricaoSituacaoAtoSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoSituacaoAtoSeloField, value) != true)) {
                    this.DescricaoSituacaoAtoSeloField = value;
                    this.RaisePropertyChanged("DescricaoSituacaoAtoSelo");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UnidadeJudiciaria", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class UnidadeJudiciaria : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AtoSeloJudicial[] AtoSeloJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BairroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CepField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CnpjField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EnderecoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> EstoqueMinimoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDComarcaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDLotacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDLotacaoSGPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDLotacaoSGPEnderecoComarcaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDMunicipioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDUnidadeJudiciariaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDVaraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeTitularField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeUnidadeJudiciariaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool OficializadoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PedidoSeloAutomaticoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.PessoaUnidadeJudiciaria[] PessoaUnidadeJudiciariaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> QuantidadePedirField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.ReservaSelo[] ReservaSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloPedido[] SeloPedidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SituacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TelefoneField;
        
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
        public TALNOBEX.Apolo.GifJudicial.AtoSeloJudicial[] AtoSeloJudicial {
            get {
                return this.AtoSeloJudicialField;
            }
            set {
                if ((object.ReferenceEquals(this.AtoSeloJudicialField, value) != true)) {
                    this.AtoSeloJudicialField = value;
                    this.RaisePropertyChanged("AtoSeloJudicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cep {
            get {
                return this.CepField;
            }
            set {
                if ((object.ReferenceEquals(this.CepField, value) != true)) {
                    this.CepField = value;
                    this.RaisePropertyChanged("Cep");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnpj {
            get {
                return this.CnpjField;
            }
            set {
                if ((object.ReferenceEquals(this.CnpjField, value) != true)) {
                    this.CnpjField = value;
                    this.RaisePropertyChanged("Cnpj");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> EstoqueMinimo {
            get {
                return this.EstoqueMinimoField;
            }
            set {
                if ((this.EstoqueMinimoField.Equals(value) != true)) {
                    this.EstoqueMinimoField = value;
                    this.RaisePropertyChanged("EstoqueMinimo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDComarca {
            get {
                return this.IDComarcaField;
            }
            set {
                if ((this.IDComarcaField.Equals(value) != true)) {
                    this.IDComarcaField = value;
                    this.RaisePropertyChanged("IDComarca");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDLotacao {
            get {
                return this.IDLotacaoField;
            }
            set {
                if ((this.IDLotacaoField.Equals(value) != true)) {
                    this.IDLotacaoField = value;
                    this.RaisePropertyChanged("IDLotacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDLotacaoSGP {
            get {
                return this.IDLotacaoSGPField;
            }
            set {
                if ((this.IDLotacaoSGPField.Equals(value) != true)) {
                    this.IDLotacaoSGPField = value;
                    this.RaisePropertyChanged("IDLotacaoSGP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDLotacaoSGPEnderecoComarca {
            get {
                return this.IDLotacaoSGPEnderecoComarcaField;
            }
            set {
                if ((this.IDLotacaoSGPEnderecoComarcaField.Equals(value) != true)) {
                    this.IDLotacaoSGPEnderecoComarcaField = value;
                    this.RaisePropertyChanged("IDLotacaoSGPEnderecoComarca");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDUnidadeJudiciaria {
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
        public System.Nullable<int> IDVara {
            get {
                return this.IDVaraField;
            }
            set {
                if ((this.IDVaraField.Equals(value) != true)) {
                    this.IDVaraField = value;
                    this.RaisePropertyChanged("IDVara");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeTitular {
            get {
                return this.NomeTitularField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeTitularField, value) != true)) {
                    this.NomeTitularField = value;
                    this.RaisePropertyChanged("NomeTitular");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeUnidadeJudiciaria {
            get {
                return this.NomeUnidadeJudiciariaField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeUnidadeJudiciariaField, value) != true)) {
                    this.NomeUnidadeJudiciariaField = value;
                    this.RaisePropertyChanged("NomeUnidadeJudiciaria");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Oficializado {
            get {
                return this.OficializadoField;
            }
            set {
                if ((this.OficializadoField.Equals(value) != true)) {
                    this.OficializadoField = value;
                    this.RaisePropertyChanged("Oficializado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PedidoSeloAutomatico {
            get {
                return this.PedidoSeloAutomaticoField;
            }
            set {
                if ((this.PedidoSeloAutomaticoField.Equals(value) != true)) {
                    this.PedidoSeloAutomaticoField = value;
                    this.RaisePropertyChanged("PedidoSeloAutomatico");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.PessoaUnidadeJudiciaria[] PessoaUnidadeJudiciaria {
            get {
                return this.PessoaUnidadeJudiciariaField;
            }
            set {
                if ((object.ReferenceEquals(this.PessoaUnidadeJudiciariaField, value) != true)) {
                    this.PessoaUnidadeJudiciariaField = value;
                    this.RaisePropertyChanged("PessoaUnidadeJudiciaria");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> QuantidadePedir {
            get {
                return this.QuantidadePedirField;
            }
            set {
                if ((this.QuantidadePedirField.Equals(value) != true)) {
                    this.QuantidadePedirField = value;
                    this.RaisePropertyChanged("QuantidadePedir");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.ReservaSelo[] ReservaSelo {
            get {
                return this.ReservaSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.ReservaSeloField, value) != true)) {
                    this.ReservaSeloField = value;
                    this.RaisePropertyChanged("ReservaSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SeloPedido[] SeloPedido {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Situacao {
            get {
                return this.SituacaoField;
            }
            set {
                if ((this.SituacaoField.Equals(value) != true)) {
                    this.SituacaoField = value;
                    this.RaisePropertyChanged("Situacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
