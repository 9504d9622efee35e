namespace TALNOBEX.Apolo.GifJudicial {
    using System.Runtime.Serialization;
    using System;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServentiaPeriodo", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public class ServentiaPeriodo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataVigenciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataVigenciaDigitadoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSequenciaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDServentiaPeriodoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDTipoPeriodoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LoteSelo[] LoteSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Serventia ServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TipoPeriodo TipoPeriodoField;
        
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
        public System.DateTime DataVigencia {
            get {
                return this.DataVigenciaField;
            }
            set {
                if ((this.DataVigenciaField.Equals(value) != true)) {
                    this.DataVigenciaField = value;
                    this.RaisePropertyChanged("DataVigencia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataVigenciaDigitado {
            get {
                return this.DataVigenciaDigitadoField;
            }
            set {
                if ((this.DataVigenciaDigitadoField.Equals(value) != true)) {
                    this.DataVigenciaDigitadoField = value;
                    this.RaisePropertyChanged("DataVigenciaDigitado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDSequenciaServentia {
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
        public int IDServentia {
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
        public int IDServentiaPeriodo {
            get {
                return this.IDServentiaPeriodoField;
            }
            set {
                if ((this.IDServentiaPeriodoField.Equals(value) != true)) {
                    this.IDServentiaPeriodoField = value;
                    this.RaisePropertyChanged("IDServentiaPeriodo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDTipoPeriodo {
            get {
                return this.IDTipoPeriodoField;
            }
            set {
                if ((this.IDTipoPeriodoField.Equals(value) != true)) {
                    this.IDTipoPeriodoField = value;
                    this.RaisePropertyChanged("IDTipoPeriodo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LoteSelo[] LoteSelo {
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
        public TipoPeriodo TipoPeriodo {
            get {
                return this.TipoPeriodoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoPeriodoField, value) != true)) {
                    this.TipoPeriodoField = value;
                    this.RaisePropertyChanged("TipoPeriodo");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServentiaSeloRemanescente", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public class ServentiaSeloRemanescente : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDSequenciaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDServentiaSeloRemanescenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SeloRemanescente[] SeloRemanescenteField;
        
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
        public string Ano {
            get {
                return this.AnoField;
            }
            set {
                if ((object.ReferenceEquals(this.AnoField, value) != true)) {
                    this.AnoField = value;
                    this.RaisePropertyChanged("Ano");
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
        public int IDServentia {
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
        public int IDServentiaSeloRemanescente {
            get {
                return this.IDServentiaSeloRemanescenteField;
            }
            set {
                if ((this.IDServentiaSeloRemanescenteField.Equals(value) != true)) {
                    this.IDServentiaSeloRemanescenteField = value;
                    this.RaisePropertyChanged("IDServentiaSeloRemanescente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mes {
            get {
                return this.MesField;
            }
            set {
                if ((object.ReferenceEquals(this.MesField, value) != true)) {
                    this.MesField = value;
                    this.RaisePropertyChanged("Mes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SeloRemanescente[] SeloRemanescente {
            get {
                return this.SeloRemanescenteField;
            }
            set {
                if ((object.ReferenceEquals(this.SeloRemanescenteField, value) != true)) {
                    this.SeloRemanescenteField = value;
                    this.RaisePropertyChanged("SeloRemanescente");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AnotacaoClassificacao", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public class AnotacaoClassificacao : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Anotacao[] AnotacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDAntClassificacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NMAntClassificacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TipoAnotacaoPreposto[] TipoAnotacaoPrepostoField;
        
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
        public Anotacao[] Anotacao {
            get {
                return this.AnotacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.AnotacaoField, value) != true)) {
                    this.AnotacaoField = value;
                    this.RaisePropertyChanged("Anotacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDAntClassificacao {
            get {
                return this.IDAntClassificacaoField;
            }
            set {
                if ((this.IDAntClassificacaoField.Equals(value) != true)) {
                    this.IDAntClassificacaoField = value;
                    this.RaisePropertyChanged("IDAntClassificacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NMAntClassificacao {
            get {
                return this.NMAntClassificacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.NMAntClassificacaoField, value) != true)) {
                    this.NMAntClassificacaoField = value;
                    this.RaisePropertyChanged("NMAntClassificacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TipoAnotacaoPreposto[] TipoAnotacaoPreposto {
            get {
                return this.TipoAnotacaoPrepostoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoAnotacaoPrepostoField, value) != true)) {
                    this.TipoAnotacaoPrepostoField = value;
                    this.RaisePropertyChanged("TipoAnotacaoPreposto");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Arquivo", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public class Arquivo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Anotacao[] AnotacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AnotacaoArquivo[] AnotacaoArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AnotacaoPrepostoArquivo[] AnotacaoPrepostoArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AnulaAtoArquivo[] AnulaAtoArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] ArquivoBinarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CMDocumentoArquivo[] CMDocumentoArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CertidaoCorregedoria[] CertidaoCorregedoriaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CorrespondenciaArquivo[] CorrespondenciaArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Designacao[] DesignacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LoteSelo[] LoteSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LoteSeloReenvio[] LoteSeloReenvioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MimeTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ReceitaDespesa[] ReceitaDespesaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SeloDigitalLiberacaoManual[] SeloDigitalLiberacaoManualField;
        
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
        public Anotacao[] Anotacao {
            get {
                return this.AnotacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.AnotacaoField, value) != true)) {
                    this.AnotacaoField = value;
                    this.RaisePropertyChanged("Anotacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AnotacaoArquivo[] AnotacaoArquivo {
            get {
                return this.AnotacaoArquivoField;
            }
            set {
                if ((object.ReferenceEquals(this.AnotacaoArquivoField, value) != true)) {
                    this.AnotacaoArquivoField = value;
                    this.RaisePropertyChanged("AnotacaoArquivo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AnotacaoPrepostoArquivo[] AnotacaoPrepostoArquivo {
            get {
                return this.AnotacaoPrepostoArquivoField;
            }
            set {
                if ((object.ReferenceEquals(this.AnotacaoPrepostoArquivoField, value) != true)) {
                    this.AnotacaoPrepostoArquivoField = value;
                    this.RaisePropertyChanged("AnotacaoPrepostoArquivo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AnulaAtoArquivo[] AnulaAtoArquivo {
            get {
                return this.AnulaAtoArquivoField;
            }
            set {
                if ((object.ReferenceEquals(this.AnulaAtoArquivoField, value) != true)) {
                    this.AnulaAtoArquivoField = value;
                    this.RaisePropertyChanged("AnulaAtoArquivo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] ArquivoBinario {
            get {
                return this.ArquivoBinarioField;
            }
            set {
                if ((object.ReferenceEquals(this.ArquivoBinarioField, value) != true)) {
                    this.ArquivoBinarioField = value;
                    this.RaisePropertyChanged("ArquivoBinario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CMDocumentoArquivo[] CMDocumentoArquivo {
            get {
                return this.CMDocumentoArquivoField;
            }
            set {
                if ((object.ReferenceEquals(this.CMDocumentoArquivoField, value) != true)) {
                    this.CMDocumentoArquivoField = value;
                    this.RaisePropertyChanged("CMDocumentoArquivo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CertidaoCorregedoria[] CertidaoCorregedoria {
            get {
                return this.CertidaoCorregedoriaField;
            }
            set {
                if ((object.ReferenceEquals(this.CertidaoCorregedoriaField, value) != true)) {
                    this.CertidaoCorregedoriaField = value;
                    this.RaisePropertyChanged("CertidaoCorregedoria");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CorrespondenciaArquivo[] CorrespondenciaArquivo {
            get {
                return this.CorrespondenciaArquivoField;
            }
            set {
                if ((object.ReferenceEquals(this.CorrespondenciaArquivoField, value) != true)) {
                    this.CorrespondenciaArquivoField = value;
                    this.RaisePropertyChanged("CorrespondenciaArquivo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Designacao[] Designacao {
            get {
                return this.DesignacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.DesignacaoField, value) != true)) {
                    this.DesignacaoField = value;
                    this.RaisePropertyChanged("Designacao");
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
        public LoteSelo[] LoteSelo {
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
        public LoteSeloReenvio[] LoteSeloReenvio {
            get {
                return this.LoteSeloReenvioField;
            }
            set {
                if ((object.ReferenceEquals(this.LoteSeloReenvioField, value) != true)) {
                    this.LoteSeloReenvioField = value;
                    this.RaisePropertyChanged("LoteSeloReenvio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MimeType {
            get {
                return this.MimeTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.MimeTypeField, value) != true)) {
                    this.MimeTypeField = value;
                    this.RaisePropertyChanged("MimeType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeArquivo {
            get {
                return this.NomeArquivoField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeArquivoField, value) != true)) {
                    this.NomeArquivoField = value;
                    this.RaisePropertyChanged("NomeArquivo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ReceitaDespesa[] ReceitaDespesa {
            get {
                return this.ReceitaDespesaField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceitaDespesaField, value) != true)) {
                    this.ReceitaDespesaField = value;
                    this.RaisePropertyChanged("ReceitaDespesa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SeloDigitalLiberacaoManual[] SeloDigitalLiberacaoManual {
            get {
                return this.SeloDigitalLiberacaoManualField;
            }
            set {
                if ((object.ReferenceEquals(this.SeloDigitalLiberacaoManualField, value) != true)) {
                    this.SeloDigitalLiberacaoManualField = value;
                    this.RaisePropertyChanged("SeloDigitalLiberacaoManual");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoAnotacao", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public class TipoAnotacao : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Anotacao[] AnotacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoAnotacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDTipoAnotacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> OrdemApresentacaoField;
        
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
        public Anotacao[] Anotacao {
            get {
                return this.AnotacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.AnotacaoField, value) != true)) {
                    this.AnotacaoField = value;
                    this.RaisePropertyChanged("Anotacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescricaoAnotacao {
            get {
                return this.DescricaoAnotacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoAnotacaoField, value) != true)) {
                    this.DescricaoAnotacaoField = value;
                    this.RaisePropertyChanged("DescricaoAnotacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDTipoAnotacao {
            get {
                return this.IDTipoAnotacaoField;
            }
            set {
                if ((this.IDTipoAnotacaoField.Equals(value) != true)) {
                    this.IDTipoAnotacaoField = value;
                    this.RaisePropertyChanged("IDTipoAnotacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> OrdemApresentacao {
            get {
                return this.OrdemApresentacaoField;
            }
            set {
                if ((this.OrdemApresentacaoField.Equals(value) != true)) {
                    this.OrdemApresentacaoField = value;
                    this.RaisePropertyChanged("OrdemApresentacao");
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AnotacaoArquivo", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public class AnotacaoArquivo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Anotacao AnotacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Arquivo ArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDAnotacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long IDAnotacaoAquivoField;
        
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
        public Anotacao Anotacao {
            get {
                return this.AnotacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.AnotacaoField, value) != true)) {
                    this.AnotacaoField = value;
                    this.RaisePropertyChanged("Anotacao");
                }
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
        public int IDAnotacao {
            get {
                return this.IDAnotacaoField;
            }
            set {
                if ((this.IDAnotacaoField.Equals(value) != true)) {
                    this.IDAnotacaoField = value;
                    this.RaisePropertyChanged("IDAnotacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long IDAnotacaoAquivo {
            get {
                return this.IDAnotacaoAquivoField;
            }
            set {
                if ((this.IDAnotacaoAquivoField.Equals(value) != true)) {
                    this.IDAnotacaoAquivoField = value;
                    this.RaisePropertyChanged("IDAnotacaoAquivo");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AnotacaoPrepostoArquivo", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public class AnotacaoPrepostoArquivo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AnotacaoPreposto AnotacaoPrepostoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Arquivo ArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDAnotacaoPrepostoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDAnotacaoPrepostoArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDArquivoField;
        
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
        public AnotacaoPreposto AnotacaoPreposto {
            get {
                return this.AnotacaoPrepostoField;
            }
            set {
                if ((object.ReferenceEquals(this.AnotacaoPrepostoField, value) != true)) {
                    this.AnotacaoPrepostoField = value;
                    this.RaisePropertyChanged("AnotacaoPreposto");
                }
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
        public int IDAnotacaoPreposto {
            get {
                return this.IDAnotacaoPrepostoField;
            }
            set {
                if ((this.IDAnotacaoPrepostoField.Equals(value) != true)) {
                    this.IDAnotacaoPrepostoField = value;
                    this.RaisePropertyChanged("IDAnotacaoPreposto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDAnotacaoPrepostoArquivo {
            get {
                return this.IDAnotacaoPrepostoArquivoField;
            }
            set {
                if ((this.IDAnotacaoPrepostoArquivoField.Equals(value) != true)) {
                    this.IDAnotacaoPrepostoArquivoField = value;
                    this.RaisePropertyChanged("IDAnotacaoPrepostoArquivo");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
