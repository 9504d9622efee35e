namespace TALNOBEX.Apolo.GifJudicial {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DepositoJudicial", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public partial class DepositoJudicial : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AnoReferenciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataConferenciaDepositoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataCreditoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataEmissaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Declaracao DeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDepositoJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDSequenciaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDSituacaoDepositoJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDUsuarioConferenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDUsuarioDepositanteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MesReferenciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroGuiaDepositoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Serventia ServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SituacaoDepositoJudicial SituacaoDepositoJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorField;
        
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
        public string AnoReferencia {
            get {
                return this.AnoReferenciaField;
            }
            set {
                if ((object.ReferenceEquals(this.AnoReferenciaField, value) != true)) {
                    this.AnoReferenciaField = value;
                    this.RaisePropertyChanged("AnoReferencia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataConferenciaDeposito {
            get {
                return this.DataConferenciaDepositoField;
            }
            set {
                if ((this.DataConferenciaDepositoField.Equals(value) != true)) {
                    this.DataConferenciaDepositoField = value;
                    this.RaisePropertyChanged("DataConferenciaDeposito");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataCredito {
            get {
                return this.DataCreditoField;
            }
            set {
                if ((this.DataCreditoField.Equals(value) != true)) {
                    this.DataCreditoField = value;
                    this.RaisePropertyChanged("DataCredito");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataEmissao {
            get {
                return this.DataEmissaoField;
            }
            set {
                if ((this.DataEmissaoField.Equals(value) != true)) {
                    this.DataEmissaoField = value;
                    this.RaisePropertyChanged("DataEmissao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Declaracao Declaracao {
            get {
                return this.DeclaracaoField;
            }
            set {
                if ((object.ReferenceEquals(this.DeclaracaoField, value) != true)) {
                    this.DeclaracaoField = value;
                    this.RaisePropertyChanged("Declaracao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDDeclaracao {
            get {
                return this.IDDeclaracaoField;
            }
            set {
                if ((this.IDDeclaracaoField.Equals(value) != true)) {
                    this.IDDeclaracaoField = value;
                    this.RaisePropertyChanged("IDDeclaracao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDDepositoJudicial {
            get {
                return this.IDDepositoJudicialField;
            }
            set {
                if ((this.IDDepositoJudicialField.Equals(value) != true)) {
                    this.IDDepositoJudicialField = value;
                    this.RaisePropertyChanged("IDDepositoJudicial");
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
        public System.Nullable<int> IDSituacaoDepositoJudicial {
            get {
                return this.IDSituacaoDepositoJudicialField;
            }
            set {
                if ((this.IDSituacaoDepositoJudicialField.Equals(value) != true)) {
                    this.IDSituacaoDepositoJudicialField = value;
                    this.RaisePropertyChanged("IDSituacaoDepositoJudicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDUsuarioConferente {
            get {
                return this.IDUsuarioConferenteField;
            }
            set {
                if ((this.IDUsuarioConferenteField.Equals(value) != true)) {
                    this.IDUsuarioConferenteField = value;
                    this.RaisePropertyChanged("IDUsuarioConferente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDUsuarioDepositante {
            get {
                return this.IDUsuarioDepositanteField;
            }
            set {
                if ((this.IDUsuarioDepositanteField.Equals(value) != true)) {
                    this.IDUsuarioDepositanteField = value;
                    this.RaisePropertyChanged("IDUsuarioDepositante");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MesReferencia {
            get {
                return this.MesReferenciaField;
            }
            set {
                if ((object.ReferenceEquals(this.MesReferenciaField, value) != true)) {
                    this.MesReferenciaField = value;
                    this.RaisePropertyChanged("MesReferencia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroGuiaDeposito {
            get {
                return this.NumeroGuiaDepositoField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroGuiaDepositoField, value) != true)) {
                    this.NumeroGuiaDepositoField = value;
                    this.RaisePropertyChanged("NumeroGuiaDeposito");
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
        public SituacaoDepositoJudicial SituacaoDepositoJudicial {
            get {
                return this.SituacaoDepositoJudicialField;
            }
            set {
                if ((object.ReferenceEquals(this.SituacaoDepositoJudicialField, value) != true)) {
                    this.SituacaoDepositoJudicialField = value;
                    this.RaisePropertyChanged("SituacaoDepositoJudicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Valor {
            get {
                return this.ValorField;
            }
            set {
                if ((this.ValorField.Equals(value) != true)) {
                    this.ValorField = value;
                    this.RaisePropertyChanged("Valor");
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
