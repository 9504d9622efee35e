namespace TALNOBEX.Apolo.GifJudicial {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CertidaoCorregedoria", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public partial class CertidaoCorregedoria : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Arquivo ArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AtivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CertidaoEmpresa CertidaoEmpresaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CertidaoPessoa CertidaoPessoaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ChaveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataExpedicaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDCertidaoCorregedoriaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDCertidaoEmpresaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDCertidaoPessoaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDSequenciaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDServentiaJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IdArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Serventia ServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ServentiaJudicial ServentiaJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte ViaField;
        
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
        public Arquivo Arquivo {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Ativo {
            get {
                return this.AtivoField;
            }
            set {
                if ((this.AtivoField.Equals(value) != true)) {
                    this.AtivoField = value;
                    this.RaisePropertyChanged("Ativo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CertidaoEmpresa CertidaoEmpresa {
            get {
                return this.CertidaoEmpresaField;
            }
            set {
                if ((object.ReferenceEquals(this.CertidaoEmpresaField, value) != true)) {
                    this.CertidaoEmpresaField = value;
                    this.RaisePropertyChanged("CertidaoEmpresa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CertidaoPessoa CertidaoPessoa {
            get {
                return this.CertidaoPessoaField;
            }
            set {
                if ((object.ReferenceEquals(this.CertidaoPessoaField, value) != true)) {
                    this.CertidaoPessoaField = value;
                    this.RaisePropertyChanged("CertidaoPessoa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Chave {
            get {
                return this.ChaveField;
            }
            set {
                if ((object.ReferenceEquals(this.ChaveField, value) != true)) {
                    this.ChaveField = value;
                    this.RaisePropertyChanged("Chave");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataExpedicao {
            get {
                return this.DataExpedicaoField;
            }
            set {
                if ((this.DataExpedicaoField.Equals(value) != true)) {
                    this.DataExpedicaoField = value;
                    this.RaisePropertyChanged("DataExpedicao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDCertidaoCorregedoria {
            get {
                return this.IDCertidaoCorregedoriaField;
            }
            set {
                if ((this.IDCertidaoCorregedoriaField.Equals(value) != true)) {
                    this.IDCertidaoCorregedoriaField = value;
                    this.RaisePropertyChanged("IDCertidaoCorregedoria");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDCertidaoEmpresa {
            get {
                return this.IDCertidaoEmpresaField;
            }
            set {
                if ((this.IDCertidaoEmpresaField.Equals(value) != true)) {
                    this.IDCertidaoEmpresaField = value;
                    this.RaisePropertyChanged("IDCertidaoEmpresa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDCertidaoPessoa {
            get {
                return this.IDCertidaoPessoaField;
            }
            set {
                if ((this.IDCertidaoPessoaField.Equals(value) != true)) {
                    this.IDCertidaoPessoaField = value;
                    this.RaisePropertyChanged("IDCertidaoPessoa");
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
        public int IDServentiaJudicial {
            get {
                return this.IDServentiaJudicialField;
            }
            set {
                if ((this.IDServentiaJudicialField.Equals(value) != true)) {
                    this.IDServentiaJudicialField = value;
                    this.RaisePropertyChanged("IDServentiaJudicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdArquivo {
            get {
                return this.IdArquivoField;
            }
            set {
                if ((this.IdArquivoField.Equals(value) != true)) {
                    this.IdArquivoField = value;
                    this.RaisePropertyChanged("IdArquivo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Serventia Serventia {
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
        public ServentiaJudicial ServentiaJudicial {
            get {
                return this.ServentiaJudicialField;
            }
            set {
                if ((object.ReferenceEquals(this.ServentiaJudicialField, value) != true)) {
                    this.ServentiaJudicialField = value;
                    this.RaisePropertyChanged("ServentiaJudicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte Via {
            get {
                return this.ViaField;
            }
            set {
                if ((this.ViaField.Equals(value) != true)) {
                    this.ViaField = value;
                    this.RaisePropertyChanged("Via");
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
