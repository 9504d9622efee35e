namespace TALNOBEX.Apolo.GifJudicial {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Cie_Certidao", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public partial class Cie_Certidao : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Cie_EmissaoCertidao[] Cie_EmissaoCertidaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Cie_PessoaCertidao[] Cie_PessoaCertidaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Cie_TipoCertidao Cie_TipoCertidaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataCertidaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataLavraturaCasamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataLavraturaEscrituraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EstadoServentiaCasamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDCertidaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDSequenciaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDServentiaCasamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDTipoCertidaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeServentiaExternaCasamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumFolhaCasamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumFolhaEscrituraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumLivroCasamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumLivroEscrituraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumTermoCasamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumTermoEscrituraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Serventia ServentiaField;
        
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
        public Cie_EmissaoCertidao[] Cie_EmissaoCertidao {
            get {
                return this.Cie_EmissaoCertidaoField;
            }
            set {
                if ((object.ReferenceEquals(this.Cie_EmissaoCertidaoField, value) != true)) {
                    this.Cie_EmissaoCertidaoField = value;
                    this.RaisePropertyChanged("Cie_EmissaoCertidao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Cie_PessoaCertidao[] Cie_PessoaCertidao {
            get {
                return this.Cie_PessoaCertidaoField;
            }
            set {
                if ((object.ReferenceEquals(this.Cie_PessoaCertidaoField, value) != true)) {
                    this.Cie_PessoaCertidaoField = value;
                    this.RaisePropertyChanged("Cie_PessoaCertidao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Cie_TipoCertidao Cie_TipoCertidao {
            get {
                return this.Cie_TipoCertidaoField;
            }
            set {
                if ((object.ReferenceEquals(this.Cie_TipoCertidaoField, value) != true)) {
                    this.Cie_TipoCertidaoField = value;
                    this.RaisePropertyChanged("Cie_TipoCertidao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataCertidao {
            get {
                return this.DataCertidaoField;
            }
            set {
                if ((this.DataCertidaoField.Equals(value) != true)) {
                    this.DataCertidaoField = value;
                    this.RaisePropertyChanged("DataCertidao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataLavraturaCasamento {
            get {
                return this.DataLavraturaCasamentoField;
            }
            set {
                if ((this.DataLavraturaCasamentoField.Equals(value) != true)) {
                    this.DataLavraturaCasamentoField = value;
                    this.RaisePropertyChanged("DataLavraturaCasamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataLavraturaEscritura {
            get {
                return this.DataLavraturaEscrituraField;
            }
            set {
                if ((this.DataLavraturaEscrituraField.Equals(value) != true)) {
                    this.DataLavraturaEscrituraField = value;
                    this.RaisePropertyChanged("DataLavraturaEscritura");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EstadoServentiaCasamento {
            get {
                return this.EstadoServentiaCasamentoField;
            }
            set {
                if ((object.ReferenceEquals(this.EstadoServentiaCasamentoField, value) != true)) {
                    this.EstadoServentiaCasamentoField = value;
                    this.RaisePropertyChanged("EstadoServentiaCasamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDCertidao {
            get {
                return this.IDCertidaoField;
            }
            set {
                if ((this.IDCertidaoField.Equals(value) != true)) {
                    this.IDCertidaoField = value;
                    this.RaisePropertyChanged("IDCertidao");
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
        public System.Nullable<int> IDServentiaCasamento {
            get {
                return this.IDServentiaCasamentoField;
            }
            set {
                if ((this.IDServentiaCasamentoField.Equals(value) != true)) {
                    this.IDServentiaCasamentoField = value;
                    this.RaisePropertyChanged("IDServentiaCasamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDTipoCertidao {
            get {
                return this.IDTipoCertidaoField;
            }
            set {
                if ((this.IDTipoCertidaoField.Equals(value) != true)) {
                    this.IDTipoCertidaoField = value;
                    this.RaisePropertyChanged("IDTipoCertidao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeServentiaExternaCasamento {
            get {
                return this.NomeServentiaExternaCasamentoField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeServentiaExternaCasamentoField, value) != true)) {
                    this.NomeServentiaExternaCasamentoField = value;
                    this.RaisePropertyChanged("NomeServentiaExternaCasamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumFolhaCasamento {
            get {
                return this.NumFolhaCasamentoField;
            }
            set {
                if ((object.ReferenceEquals(this.NumFolhaCasamentoField, value) != true)) {
                    this.NumFolhaCasamentoField = value;
                    this.RaisePropertyChanged("NumFolhaCasamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumFolhaEscritura {
            get {
                return this.NumFolhaEscrituraField;
            }
            set {
                if ((object.ReferenceEquals(this.NumFolhaEscrituraField, value) != true)) {
                    this.NumFolhaEscrituraField = value;
                    this.RaisePropertyChanged("NumFolhaEscritura");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumLivroCasamento {
            get {
                return this.NumLivroCasamentoField;
            }
            set {
                if ((object.ReferenceEquals(this.NumLivroCasamentoField, value) != true)) {
                    this.NumLivroCasamentoField = value;
                    this.RaisePropertyChanged("NumLivroCasamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumLivroEscritura {
            get {
                return this.NumLivroEscrituraField;
            }
            set {
                if ((object.ReferenceEquals(this.NumLivroEscrituraField, value) != true)) {
                    this.NumLivroEscrituraField = value;
                    this.RaisePropertyChanged("NumLivroEscritura");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumTermoCasamento {
            get {
                return this.NumTermoCasamentoField;
            }
            set {
                if ((object.ReferenceEquals(this.NumTermoCasamentoField, value) != true)) {
                    this.NumTermoCasamentoField = value;
                    this.RaisePropertyChanged("NumTermoCasamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumTermoEscritura {
            get {
                return this.NumTermoEscrituraField;
            }
            set {
                if ((object.ReferenceEquals(this.NumTermoEscrituraField, value) != true)) {
                    this.NumTermoEscrituraField = value;
                    this.RaisePropertyChanged("NumTermoEscritura");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
