namespace TALNOBEX.Apolo.GifJudicial {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AtoDeclaracao", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class AtoDeclaracao : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AtoPosteriorRecebido[] AtoPosteriorRecebidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AtoSeloItem AtoSeloItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataProcessamentoAtoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataRegistroAtoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Declaracao DeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DepositoPrevio[] DepositoPrevioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DigitalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DocumentoLeiAtoNotarial DocumentoLeiAtoNotarialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDAtoDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDAtoNotarialDDDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDAtoSeloItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDDeclaracaoAuxiliarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDDocumentoLeiAtoNotarialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDUsuarioCerberusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> MicroPequenaEmpresaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QuantidadeAtosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> QuantidadelIncidenciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SituacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorAnoregField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorCorretoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorDigitadoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorTabelaFField;
        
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
        public AtoSeloItem AtoSeloItem {
            get {
                return this.AtoSeloItemField;
            }
            set {
                if ((object.ReferenceEquals(this.AtoSeloItemField, value) != true)) {
                    this.AtoSeloItemField = value;
                    this.RaisePropertyChanged("AtoSeloItem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataProcessamentoAto {
            get {
                return this.DataProcessamentoAtoField;
            }
            set {
                if ((this.DataProcessamentoAtoField.Equals(value) != true)) {
                    this.DataProcessamentoAtoField = value;
                    this.RaisePropertyChanged("DataProcessamentoAto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataRegistroAto {
            get {
                return this.DataRegistroAtoField;
            }
            set {
                if ((this.DataRegistroAtoField.Equals(value) != true)) {
                    this.DataRegistroAtoField = value;
                    this.RaisePropertyChanged("DataRegistroAto");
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
        public DepositoPrevio[] DepositoPrevio {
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
        public bool Digital {
            get {
                return this.DigitalField;
            }
            set {
                if ((this.DigitalField.Equals(value) != true)) {
                    this.DigitalField = value;
                    this.RaisePropertyChanged("Digital");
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
        public int IDAtoDeclaracao {
            get {
                return this.IDAtoDeclaracaoField;
            }
            set {
                if ((this.IDAtoDeclaracaoField.Equals(value) != true)) {
                    this.IDAtoDeclaracaoField = value;
                    this.RaisePropertyChanged("IDAtoDeclaracao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDAtoNotarialDDD {
            get {
                return this.IDAtoNotarialDDDField;
            }
            set {
                if ((this.IDAtoNotarialDDDField.Equals(value) != true)) {
                    this.IDAtoNotarialDDDField = value;
                    this.RaisePropertyChanged("IDAtoNotarialDDD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDAtoSeloItem {
            get {
                return this.IDAtoSeloItemField;
            }
            set {
                if ((this.IDAtoSeloItemField.Equals(value) != true)) {
                    this.IDAtoSeloItemField = value;
                    this.RaisePropertyChanged("IDAtoSeloItem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDDeclaracao {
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
        public System.Nullable<int> IDDeclaracaoAuxiliar {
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
        public System.Nullable<int> IDDocumentoLeiAtoNotarial {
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
        public System.Nullable<int> IDUsuarioCerberus {
            get {
                return this.IDUsuarioCerberusField;
            }
            set {
                if ((this.IDUsuarioCerberusField.Equals(value) != true)) {
                    this.IDUsuarioCerberusField = value;
                    this.RaisePropertyChanged("IDUsuarioCerberus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> MicroPequenaEmpresa {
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
        public int QuantidadeAtos {
            get {
                return this.QuantidadeAtosField;
            }
            set {
                if ((this.QuantidadeAtosField.Equals(value) != true)) {
                    this.QuantidadeAtosField = value;
                    this.RaisePropertyChanged("QuantidadeAtos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> QuantidadelIncidencia {
            get {
                return this.QuantidadelIncidenciaField;
            }
            set {
                if ((this.QuantidadelIncidenciaField.Equals(value) != true)) {
                    this.QuantidadelIncidenciaField = value;
                    this.RaisePropertyChanged("QuantidadelIncidencia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Situacao {
            get {
                return this.SituacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.SituacaoField, value) != true)) {
                    this.SituacaoField = value;
                    this.RaisePropertyChanged("Situacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorAnoreg {
            get {
                return this.ValorAnoregField;
            }
            set {
                if ((this.ValorAnoregField.Equals(value) != true)) {
                    this.ValorAnoregField = value;
                    this.RaisePropertyChanged("ValorAnoreg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorCorreto {
            get {
                return this.ValorCorretoField;
            }
            set {
                if ((this.ValorCorretoField.Equals(value) != true)) {
                    this.ValorCorretoField = value;
                    this.RaisePropertyChanged("ValorCorreto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorDigitado {
            get {
                return this.ValorDigitadoField;
            }
            set {
                if ((this.ValorDigitadoField.Equals(value) != true)) {
                    this.ValorDigitadoField = value;
                    this.RaisePropertyChanged("ValorDigitado");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AtoSeloItem", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class AtoSeloItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AtoDeclaracao[] AtoDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DocumentoLeiAtoNotarial DocumentoLeiAtoNotarialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDAtoSeloItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDocumentoLeiAtoNotarialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResultadoAtoSelo[] ResultadoAtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorItemField;
        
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
        public AtoDeclaracao[] AtoDeclaracao {
            get {
                return this.AtoDeclaracaoField;
            }
            set {
                if ((object.ReferenceEquals(this.AtoDeclaracaoField, value) != true)) {
                    this.AtoDeclaracaoField = value;
                    this.RaisePropertyChanged("AtoDeclaracao");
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
        public int IDAtoSeloItem {
            get {
                return this.IDAtoSeloItemField;
            }
            set {
                if ((this.IDAtoSeloItemField.Equals(value) != true)) {
                    this.IDAtoSeloItemField = value;
                    this.RaisePropertyChanged("IDAtoSeloItem");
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
        public decimal ValorItem {
            get {
                return this.ValorItemField;
            }
            set {
                if ((this.ValorItemField.Equals(value) != true)) {
                    this.ValorItemField = value;
                    this.RaisePropertyChanged("ValorItem");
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
