namespace TALNOBEX.Apolo.GifJudicial {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AnulaAtoArquivo", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class AnulaAtoArquivo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Arquivo ArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDAnulacaoAtoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDAnulacaoAtoArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool VinculadoField;
        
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
        public int IDAnulacaoAtoArquivo {
            get {
                return this.IDAnulacaoAtoArquivoField;
            }
            set {
                if ((this.IDAnulacaoAtoArquivoField.Equals(value) != true)) {
                    this.IDAnulacaoAtoArquivoField = value;
                    this.RaisePropertyChanged("IDAnulacaoAtoArquivo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDArquivo {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Vinculado {
            get {
                return this.VinculadoField;
            }
            set {
                if ((this.VinculadoField.Equals(value) != true)) {
                    this.VinculadoField = value;
                    this.RaisePropertyChanged("Vinculado");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CMDocumentoArquivo", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class CMDocumentoArquivo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Arquivo ArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.CMDocumento CMDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdCmDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdCmDocumentoArquivoField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.CMDocumento CMDocumento {
            get {
                return this.CMDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.CMDocumentoField, value) != true)) {
                    this.CMDocumentoField = value;
                    this.RaisePropertyChanged("CMDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdArquivo {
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
        public int IdCmDocumento {
            get {
                return this.IdCmDocumentoField;
            }
            set {
                if ((this.IdCmDocumentoField.Equals(value) != true)) {
                    this.IdCmDocumentoField = value;
                    this.RaisePropertyChanged("IdCmDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdCmDocumentoArquivo {
            get {
                return this.IdCmDocumentoArquivoField;
            }
            set {
                if ((this.IdCmDocumentoArquivoField.Equals(value) != true)) {
                    this.IdCmDocumentoArquivoField = value;
                    this.RaisePropertyChanged("IdCmDocumentoArquivo");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CorrespondenciaArquivo", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class CorrespondenciaArquivo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Arquivo ArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.CorrespondenciaAcao CorrespondenciaAcaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDCorrespondenciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDCorrespondenciaAcaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDCorrespondenciaArquivoField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.CorrespondenciaAcao CorrespondenciaAcao {
            get {
                return this.CorrespondenciaAcaoField;
            }
            set {
                if ((object.ReferenceEquals(this.CorrespondenciaAcaoField, value) != true)) {
                    this.CorrespondenciaAcaoField = value;
                    this.RaisePropertyChanged("CorrespondenciaAcao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDArquivo {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDCorrespondencia {
            get {
                return this.IDCorrespondenciaField;
            }
            set {
                if ((this.IDCorrespondenciaField.Equals(value) != true)) {
                    this.IDCorrespondenciaField = value;
                    this.RaisePropertyChanged("IDCorrespondencia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDCorrespondenciaAcao {
            get {
                return this.IDCorrespondenciaAcaoField;
            }
            set {
                if ((this.IDCorrespondenciaAcaoField.Equals(value) != true)) {
                    this.IDCorrespondenciaAcaoField = value;
                    this.RaisePropertyChanged("IDCorrespondenciaAcao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDCorrespondenciaArquivo {
            get {
                return this.IDCorrespondenciaArquivoField;
            }
            set {
                if ((this.IDCorrespondenciaArquivoField.Equals(value) != true)) {
                    this.IDCorrespondenciaArquivoField = value;
                    this.RaisePropertyChanged("IDCorrespondenciaArquivo");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LoteSeloReenvio", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class LoteSeloReenvio : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Arquivo ArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataDecisaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataSolicitacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoDecisaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDArquivoReenviadoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDLoteSeloOriginalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDLoteSeloReenviadoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDLoteSeloReenvioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSituacaoLoteSeloReenvioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDUsuarioDecisaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDUsuarioSolicitanteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JustificativaReenvioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.LoteSelo LoteSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.LoteSelo LoteSelo1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SituacaoLoteSeloReenvio SituacaoLoteSeloReenvioField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataDecisao {
            get {
                return this.DataDecisaoField;
            }
            set {
                if ((this.DataDecisaoField.Equals(value) != true)) {
                    this.DataDecisaoField = value;
                    this.RaisePropertyChanged("DataDecisao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataSolicitacao {
            get {
                return this.DataSolicitacaoField;
            }
            set {
                if ((this.DataSolicitacaoField.Equals(value) != true)) {
                    this.DataSolicitacaoField = value;
                    this.RaisePropertyChanged("DataSolicitacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescricaoDecisao {
            get {
                return this.DescricaoDecisaoField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoDecisaoField, value) != true)) {
                    this.DescricaoDecisaoField = value;
                    this.RaisePropertyChanged("DescricaoDecisao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDArquivoReenviado {
            get {
                return this.IDArquivoReenviadoField;
            }
            set {
                if ((this.IDArquivoReenviadoField.Equals(value) != true)) {
                    this.IDArquivoReenviadoField = value;
                    this.RaisePropertyChanged("IDArquivoReenviado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDLoteSeloOriginal {
            get {
                return this.IDLoteSeloOriginalField;
            }
            set {
                if ((this.IDLoteSeloOriginalField.Equals(value) != true)) {
                    this.IDLoteSeloOriginalField = value;
                    this.RaisePropertyChanged("IDLoteSeloOriginal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDLoteSeloReenviado {
            get {
                return this.IDLoteSeloReenviadoField;
            }
            set {
                if ((this.IDLoteSeloReenviadoField.Equals(value) != true)) {
                    this.IDLoteSeloReenviadoField = value;
                    this.RaisePropertyChanged("IDLoteSeloReenviado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDLoteSeloReenvio {
            get {
                return this.IDLoteSeloReenvioField;
            }
            set {
                if ((this.IDLoteSeloReenvioField.Equals(value) != true)) {
                    this.IDLoteSeloReenvioField = value;
                    this.RaisePropertyChanged("IDLoteSeloReenvio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDSituacaoLoteSeloReenvio {
            get {
                return this.IDSituacaoLoteSeloReenvioField;
            }
            set {
                if ((this.IDSituacaoLoteSeloReenvioField.Equals(value) != true)) {
                    this.IDSituacaoLoteSeloReenvioField = value;
                    this.RaisePropertyChanged("IDSituacaoLoteSeloReenvio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDUsuarioDecisao {
            get {
                return this.IDUsuarioDecisaoField;
            }
            set {
                if ((this.IDUsuarioDecisaoField.Equals(value) != true)) {
                    this.IDUsuarioDecisaoField = value;
                    this.RaisePropertyChanged("IDUsuarioDecisao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDUsuarioSolicitante {
            get {
                return this.IDUsuarioSolicitanteField;
            }
            set {
                if ((this.IDUsuarioSolicitanteField.Equals(value) != true)) {
                    this.IDUsuarioSolicitanteField = value;
                    this.RaisePropertyChanged("IDUsuarioSolicitante");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JustificativaReenvio {
            get {
                return this.JustificativaReenvioField;
            }
            set {
                if ((object.ReferenceEquals(this.JustificativaReenvioField, value) != true)) {
                    this.JustificativaReenvioField = value;
                    this.RaisePropertyChanged("JustificativaReenvio");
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
        public TALNOBEX.Apolo.GifJudicial.SituacaoLoteSeloReenvio SituacaoLoteSeloReenvio {
            get {
                return this.SituacaoLoteSeloReenvioField;
            }
            set {
                if ((object.ReferenceEquals(this.SituacaoLoteSeloReenvioField, value) != true)) {
                    this.SituacaoLoteSeloReenvioField = value;
                    this.RaisePropertyChanged("SituacaoLoteSeloReenvio");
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
