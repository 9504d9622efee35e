namespace TALNOBEX.Apolo.GifJudicial {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentoLeiJudicial", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public class DocumentoLeiJudicial : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> AlteraValorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataDigitacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataDocumentoLeiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataFinalVigenciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataInicioVigenciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.DocumentoLeiAtoNotarialJudicial[] DocumentoLeiAtoNotarialJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDocumentoLeiJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDTipoAlteracaoValorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDTipoDocumentoLeiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDUsuarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroDocumentoLeiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoField;
        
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
        public System.Nullable<bool> AlteraValor {
            get {
                return this.AlteraValorField;
            }
            set {
                if ((this.AlteraValorField.Equals(value) != true)) {
                    this.AlteraValorField = value;
                    this.RaisePropertyChanged("AlteraValor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataDigitacao {
            get {
                return this.DataDigitacaoField;
            }
            set {
                if ((this.DataDigitacaoField.Equals(value) != true)) {
                    this.DataDigitacaoField = value;
                    this.RaisePropertyChanged("DataDigitacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataDocumentoLei {
            get {
                return this.DataDocumentoLeiField;
            }
            set {
                if ((this.DataDocumentoLeiField.Equals(value) != true)) {
                    this.DataDocumentoLeiField = value;
                    this.RaisePropertyChanged("DataDocumentoLei");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataFinalVigencia {
            get {
                return this.DataFinalVigenciaField;
            }
            set {
                if ((this.DataFinalVigenciaField.Equals(value) != true)) {
                    this.DataFinalVigenciaField = value;
                    this.RaisePropertyChanged("DataFinalVigencia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataInicioVigencia {
            get {
                return this.DataInicioVigenciaField;
            }
            set {
                if ((this.DataInicioVigenciaField.Equals(value) != true)) {
                    this.DataInicioVigenciaField = value;
                    this.RaisePropertyChanged("DataInicioVigencia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.DocumentoLeiAtoNotarialJudicial[] DocumentoLeiAtoNotarialJudicial {
            get {
                return this.DocumentoLeiAtoNotarialJudicialField;
            }
            set {
                if ((object.ReferenceEquals(this.DocumentoLeiAtoNotarialJudicialField, value) != true)) {
                    this.DocumentoLeiAtoNotarialJudicialField = value;
                    this.RaisePropertyChanged("DocumentoLeiAtoNotarialJudicial");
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
        public short IDTipoAlteracaoValor {
            get {
                return this.IDTipoAlteracaoValorField;
            }
            set {
                if ((this.IDTipoAlteracaoValorField.Equals(value) != true)) {
                    this.IDTipoAlteracaoValorField = value;
                    this.RaisePropertyChanged("IDTipoAlteracaoValor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short IDTipoDocumentoLei {
            get {
                return this.IDTipoDocumentoLeiField;
            }
            set {
                if ((this.IDTipoDocumentoLeiField.Equals(value) != true)) {
                    this.IDTipoDocumentoLeiField = value;
                    this.RaisePropertyChanged("IDTipoDocumentoLei");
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
        public string NumeroDocumentoLei {
            get {
                return this.NumeroDocumentoLeiField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroDocumentoLeiField, value) != true)) {
                    this.NumeroDocumentoLeiField = value;
                    this.RaisePropertyChanged("NumeroDocumentoLei");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
