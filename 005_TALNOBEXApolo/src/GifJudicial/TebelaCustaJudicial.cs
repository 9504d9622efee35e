namespace TALNOBEX.Apolo.GifJudicial {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TebelaCustaJudicial", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public class TebelaCustaJudicial : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AtivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AtoNotarialJudicial[] AtoNotarialJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoTebelaCustaJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDTebelaCustaJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte OrdemTebelaCustaJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TituloTebelaCustaJudicialField;
        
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
        public TALNOBEX.Apolo.GifJudicial.AtoNotarialJudicial[] AtoNotarialJudicial {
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
        public string DescricaoTebelaCustaJudicial {
            get {
                return this.DescricaoTebelaCustaJudicialField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoTebelaCustaJudicialField, value) != true)) {
                    this.DescricaoTebelaCustaJudicialField = value;
                    this.RaisePropertyChanged("DescricaoTebelaCustaJudicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDTebelaCustaJudicial {
            get {
                return this.IDTebelaCustaJudicialField;
            }
            set {
                if ((this.IDTebelaCustaJudicialField.Equals(value) != true)) {
                    this.IDTebelaCustaJudicialField = value;
                    this.RaisePropertyChanged("IDTebelaCustaJudicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte OrdemTebelaCustaJudicial {
            get {
                return this.OrdemTebelaCustaJudicialField;
            }
            set {
                if ((this.OrdemTebelaCustaJudicialField.Equals(value) != true)) {
                    this.OrdemTebelaCustaJudicialField = value;
                    this.RaisePropertyChanged("OrdemTebelaCustaJudicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TituloTebelaCustaJudicial {
            get {
                return this.TituloTebelaCustaJudicialField;
            }
            set {
                if ((object.ReferenceEquals(this.TituloTebelaCustaJudicialField, value) != true)) {
                    this.TituloTebelaCustaJudicialField = value;
                    this.RaisePropertyChanged("TituloTebelaCustaJudicial");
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
