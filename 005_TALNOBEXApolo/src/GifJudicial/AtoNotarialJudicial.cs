namespace TALNOBEX.Apolo.GifJudicial {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AtoNotarialJudicial", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public class AtoNotarialJudicial : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short AtivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClassificacaoAtoNotarialJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoAbreviadaAtoNotarialJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoAtoNotarialJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.DocumentoLeiAtoNotarialJudicial[] DocumentoLeiAtoNotarialJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDAtoNotarialJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDTabelaCustaJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short OrdemClassificacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short OrdemTabelaCustaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.TebelaCustaJudicial TebelaCustaJudicialField;
        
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
        public short Ativo {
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
        public string ClassificacaoAtoNotarialJudicial {
            get {
                return this.ClassificacaoAtoNotarialJudicialField;
            }
            set {
                if ((object.ReferenceEquals(this.ClassificacaoAtoNotarialJudicialField, value) != true)) {
                    this.ClassificacaoAtoNotarialJudicialField = value;
                    this.RaisePropertyChanged("ClassificacaoAtoNotarialJudicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescricaoAbreviadaAtoNotarialJudicial {
            get {
                return this.DescricaoAbreviadaAtoNotarialJudicialField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoAbreviadaAtoNotarialJudicialField, value) != true)) {
                    this.DescricaoAbreviadaAtoNotarialJudicialField = value;
                    this.RaisePropertyChanged("DescricaoAbreviadaAtoNotarialJudicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescricaoAtoNotarialJudicial {
            get {
                return this.DescricaoAtoNotarialJudicialField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoAtoNotarialJudicialField, value) != true)) {
                    this.DescricaoAtoNotarialJudicialField = value;
                    this.RaisePropertyChanged("DescricaoAtoNotarialJudicial");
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
        public int IDTabelaCustaJudicial {
            get {
                return this.IDTabelaCustaJudicialField;
            }
            set {
                if ((this.IDTabelaCustaJudicialField.Equals(value) != true)) {
                    this.IDTabelaCustaJudicialField = value;
                    this.RaisePropertyChanged("IDTabelaCustaJudicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short OrdemClassificacao {
            get {
                return this.OrdemClassificacaoField;
            }
            set {
                if ((this.OrdemClassificacaoField.Equals(value) != true)) {
                    this.OrdemClassificacaoField = value;
                    this.RaisePropertyChanged("OrdemClassificacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short OrdemTabelaCusta {
            get {
                return this.OrdemTabelaCustaField;
            }
            set {
                if ((this.OrdemTabelaCustaField.Equals(value) != true)) {
                    this.OrdemTabelaCustaField = value;
                    this.RaisePropertyChanged("OrdemTabelaCusta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.TebelaCustaJudicial TebelaCustaJudicial {
            get {
                return this.TebelaCustaJudicialField;
            }
            set {
                if ((object.ReferenceEquals(this.TebelaCustaJudicialField, value) != true)) {
                    this.TebelaCustaJudicialField = value;
                    this.RaisePropertyChanged("TebelaCustaJudicial");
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
