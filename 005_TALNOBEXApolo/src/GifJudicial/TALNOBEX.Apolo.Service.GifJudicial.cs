namespace TALNOBEX.Apolo.GifJudicial {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SituacaoLoteSelo", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class SituacaoLoteSelo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoSituacaoLoteSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDSituacaoLoteSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.LoteSelo[] LoteSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.LoteSeloProcessamento[] LoteSeloProcessamentoField;
        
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
        public string DescricaoSituacaoLoteSelo {
            get {
                return this.DescricaoSituacaoLoteSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoSituacaoLoteSeloField, value) != true)) {
                    this.DescricaoSituacaoLoteSeloField = value;
                    this.RaisePropertyChanged("DescricaoSituacaoLoteSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short IDSituacaoLoteSelo {
            get {
                return this.IDSituacaoLoteSeloField;
            }
            set {
                if ((this.IDSituacaoLoteSeloField.Equals(value) != true)) {
                    this.IDSituacaoLoteSeloField = value;
                    this.RaisePropertyChanged("IDSituacaoLoteSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.LoteSelo[] LoteSelo {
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
        public TALNOBEX.Apolo.GifJudicial.LoteSeloProcessamento[] LoteSeloProcessamento {
            get {
                return this.LoteSeloProcessamentoField;
            }
            set {
                if ((object.ReferenceEquals(this.LoteSeloProcessamentoField, value) != true)) {
                    this.LoteSeloProcessamentoField = value;
                    this.RaisePropertyChanged("LoteSeloProcessamento");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoLoteSelo", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class TipoLoteSelo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoTipoLoteSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDTipoLoteSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.LoteSelo[] LoteSeloField;
        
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
        public string DescricaoTipoLoteSelo {
            get {
                return this.DescricaoTipoLoteSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoTipoLoteSeloField, value) != true)) {
                    this.DescricaoTipoLoteSeloField = value;
                    this.RaisePropertyChanged("DescricaoTipoLoteSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short IDTipoLoteSelo {
            get {
                return this.IDTipoLoteSeloField;
            }
            set {
                if ((this.IDTipoLoteSeloField.Equals(value) != true)) {
                    this.IDTipoLoteSeloField = value;
                    this.RaisePropertyChanged("IDTipoLoteSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.LoteSelo[] LoteSelo {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LoteRetornoSituacao", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class LoteRetornoSituacao : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataJustificativaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataRealizacaoAtoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataRetornoLoteEfetivadaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataRetornoLoteEsperadaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoJustificativaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDLoteRetornoSituacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDLoteSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDUsuarioJusticativaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool JustificadoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.LoteSelo LoteSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PendenteField;
        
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
        public System.Nullable<System.DateTime> DataJustificativa {
            get {
                return this.DataJustificativaField;
            }
            set {
                if ((this.DataJustificativaField.Equals(value) != true)) {
                    this.DataJustificativaField = value;
                    this.RaisePropertyChanged("DataJustificativa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataRealizacaoAto {
            get {
                return this.DataRealizacaoAtoField;
            }
            set {
                if ((this.DataRealizacaoAtoField.Equals(value) != true)) {
                    this.DataRealizacaoAtoField = value;
                    this.RaisePropertyChanged("DataRealizacaoAto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataRetornoLoteEfetivada {
            get {
                return this.DataRetornoLoteEfetivadaField;
            }
            set {
                if ((this.DataRetornoLoteEfetivadaField.Equals(value) != true)) {
                    this.DataRetornoLoteEfetivadaField = value;
                    this.RaisePropertyChanged("DataRetornoLoteEfetivada");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataRetornoLoteEsperada {
            get {
                return this.DataRetornoLoteEsperadaField;
            }
            set {
                if ((this.DataRetornoLoteEsperadaField.Equals(value) != true)) {
                    this.DataRetornoLoteEsperadaField = value;
                    this.RaisePropertyChanged("DataRetornoLoteEsperada");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescricaoJustificativa {
            get {
                return this.DescricaoJustificativaField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoJustificativaField, value) != true)) {
                    this.DescricaoJustificativaField = value;
                    this.RaisePropertyChanged("DescricaoJustificativa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDLoteRetornoSituacao {
            get {
                return this.IDLoteRetornoSituacaoField;
            }
            set {
                if ((this.IDLoteRetornoSituacaoField.Equals(value) != true)) {
                    this.IDLoteRetornoSituacaoField = value;
                    this.RaisePropertyChanged("IDLoteRetornoSituacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDLoteSelo {
            get {
                return this.IDLoteSeloField;
            }
            set {
                if ((this.IDLoteSeloField.Equals(value) != true)) {
                    this.IDLoteSeloField = value;
                    this.RaisePropertyChanged("IDLoteSelo");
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
        public System.Nullable<int> IDUsuarioJusticativa {
            get {
                return this.IDUsuarioJusticativaField;
            }
            set {
                if ((this.IDUsuarioJusticativaField.Equals(value) != true)) {
                    this.IDUsuarioJusticativaField = value;
                    this.RaisePropertyChanged("IDUsuarioJusticativa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Justificado {
            get {
                return this.JustificadoField;
            }
            set {
                if ((this.JustificadoField.Equals(value) != true)) {
                    this.JustificadoField = value;
                    this.RaisePropertyChanged("Justificado");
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
        public bool Pendente {
            get {
                return this.PendenteField;
            }
            set {
                if ((this.PendenteField.Equals(value) != true)) {
                    this.PendenteField = value;
                    this.RaisePropertyChanged("Pendente");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LoteSeloHistorico", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class LoteSeloHistorico : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataLoteSeloHistoricoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDLoteSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDLoteSeloHistoricoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDUsuarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.LoteSelo LoteSeloField;
        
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
        public System.DateTime DataLoteSeloHistorico {
            get {
                return this.DataLoteSeloHistoricoField;
            }
            set {
                if ((this.DataLoteSeloHistoricoField.Equals(value) != true)) {
                    this.DataLoteSeloHistoricoField = value;
                    this.RaisePropertyChanged("DataLoteSeloHistorico");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDLoteSelo {
            get {
                return this.IDLoteSeloField;
            }
            set {
                if ((this.IDLoteSeloField.Equals(value) != true)) {
                    this.IDLoteSeloField = value;
                    this.RaisePropertyChanged("IDLoteSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDLoteSeloHistorico {
            get {
                return this.IDLoteSeloHistoricoField;
            }
            set {
                if ((this.IDLoteSeloHistoricoField.Equals(value) != true)) {
                    this.IDLoteSeloHistoricoField = value;
                    this.RaisePropertyChanged("IDLoteSeloHistorico");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDUsuario {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LoteSeloProcessamento", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class LoteSeloProcessamento : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataProcessamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDLoteSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDLoteSeloProcessamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDLoteSeloVersaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDSituacaoLoteSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.LoteSelo LoteSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.LoteSeloVersao LoteSeloVersaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResultadoProcessamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SituacaoLoteSelo SituacaoLoteSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TempoProcessamentoField;
        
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
        public System.DateTime DataProcessamento {
            get {
                return this.DataProcessamentoField;
            }
            set {
                if ((this.DataProcessamentoField.Equals(value) != true)) {
                    this.DataProcessamentoField = value;
                    this.RaisePropertyChanged("DataProcessamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDLoteSelo {
            get {
                return this.IDLoteSeloField;
            }
            set {
                if ((this.IDLoteSeloField.Equals(value) != true)) {
                    this.IDLoteSeloField = value;
                    this.RaisePropertyChanged("IDLoteSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDLoteSeloProcessamento {
            get {
                return this.IDLoteSeloProcessamentoField;
            }
            set {
                if ((this.IDLoteSeloProcessamentoField.Equals(value) != true)) {
                    this.IDLoteSeloProcessamentoField = value;
                    this.RaisePropertyChanged("IDLoteSeloProcessamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDLoteSeloVersao {
            get {
                return this.IDLoteSeloVersaoField;
            }
            set {
                if ((this.IDLoteSeloVersaoField.Equals(value) != true)) {
                    this.IDLoteSeloVersaoField = value;
                    this.RaisePropertyChanged("IDLoteSeloVersao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short IDSituacaoLoteSelo {
            get {
                return this.IDSituacaoLoteSeloField;
            }
            set {
                if ((this.IDSituacaoLoteSeloField.Equals(value) != true)) {
                    this.IDSituacaoLoteSeloField = value;
                    this.RaisePropertyChanged("IDSituacaoLoteSelo");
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
        public TALNOBEX.Apolo.GifJudicial.LoteSeloVersao LoteSeloVersao {
            get {
                return this.LoteSeloVersaoField;
            }
            set {
                if ((object.ReferenceEquals(this.LoteSeloVersaoField, value) != true)) {
                    this.LoteSeloVersaoField = value;
                    this.RaisePropertyChanged("LoteSeloVersao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResultadoProcessamento {
            get {
                return this.ResultadoProcessamentoField;
            }
            set {
                if ((object.ReferenceEquals(this.ResultadoProcessamentoField, value) != true)) {
                    this.ResultadoProcessamentoField = value;
                    this.RaisePropertyChanged("ResultadoProcessamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SituacaoLoteSelo SituacaoLoteSelo {
            get {
                return this.SituacaoLoteSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.SituacaoLoteSeloField, value) != true)) {
                    this.SituacaoLoteSeloField = value;
                    this.RaisePropertyChanged("SituacaoLoteSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TempoProcessamento {
            get {
                return this.TempoProcessamentoField;
            }
            set {
                if ((object.ReferenceEquals(this.TempoProcessamentoField, value) != true)) {
                    this.TempoProcessamentoField = value;
                    this.RaisePropertyChanged("TempoProcessamento");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DepositoPrevioSeloGrupoXml", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class DepositoPrevioSeloGrupoXml : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DepositoPrevioSeloGrupoXml1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.DepositoPrevioSeloXml DepositoPrevioSeloXmlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.DepositoPrevioXml DepositoPrevioXmlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDepositoPrevioSeloXmlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDepositoPrevioXmlField;
        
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
        public int DepositoPrevioSeloGrupoXml1 {
            get {
                return this.DepositoPrevioSeloGrupoXml1Field;
            }
            set {
                if ((this.DepositoPrevioSeloGrupoXml1Field.Equals(value) != true)) {
                    this.DepositoPrevioSeloGrupoXml1Field = value;
                    this.RaisePropertyChanged("DepositoPrevioSeloGrupoXml1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.DepositoPrevioSeloXml DepositoPrevioSeloXml {
            get {
                return this.DepositoPrevioSeloXmlField;
            }
            set {
                if ((object.ReferenceEquals(this.DepositoPrevioSeloXmlField, value) != true)) {
                    this.DepositoPrevioSeloXmlField = value;
                    this.RaisePropertyChanged("DepositoPrevioSeloXml");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.DepositoPrevioXml DepositoPrevioXml {
            get {
                return this.DepositoPrevioXmlField;
            }
            set {
                if ((object.ReferenceEquals(this.DepositoPrevioXmlField, value) != true)) {
                    this.DepositoPrevioXmlField = value;
                    this.RaisePropertyChanged("DepositoPrevioXml");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDDepositoPrevioSeloXml {
            get {
                return this.IDDepositoPrevioSeloXmlField;
            }
            set {
                if ((this.IDDepositoPrevioSeloXmlField.Equals(value) != true)) {
                    this.IDDepositoPrevioSeloXmlField = value;
                    this.RaisePropertyChanged("IDDepositoPrevioSeloXml");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDDepositoPrevioXml {
            get {
                return this.IDDepositoPrevioXmlField;
            }
            set {
                if ((this.IDDepositoPrevioXmlField.Equals(value) != true)) {
                    this.IDDepositoPrevioXmlField = value;
                    this.RaisePropertyChanged("IDDepositoPrevioXml");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DepositoPrevioSeloXml", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class DepositoPrevioSeloXml : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.DepositoPrevioSeloGrupoXml[] DepositoPrevioSeloGrupoXmlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDepositoPrevioSeloXmlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumeroSerieField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrefixoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorSeloField;
        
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
        public TALNOBEX.Apolo.GifJudicial.DepositoPrevioSeloGrupoXml[] DepositoPrevioSeloGrupoXml {
            get {
                return this.DepositoPrevioSeloGrupoXmlField;
            }
            set {
                if ((object.ReferenceEquals(this.DepositoPrevioSeloGrupoXmlField, value) != true)) {
                    this.DepositoPrevioSeloGrupoXmlField = value;
                    this.RaisePropertyChanged("DepositoPrevioSeloGrupoXml");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDDepositoPrevioSeloXml {
            get {
                return this.IDDepositoPrevioSeloXmlField;
            }
            set {
                if ((this.IDDepositoPrevioSeloXmlField.Equals(value) != true)) {
                    this.IDDepositoPrevioSeloXmlField = value;
                    this.RaisePropertyChanged("IDDepositoPrevioSeloXml");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumeroSerie {
            get {
                return this.NumeroSerieField;
            }
            set {
                if ((this.NumeroSerieField.Equals(value) != true)) {
                    this.NumeroSerieField = value;
                    this.RaisePropertyChanged("NumeroSerie");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Prefixo {
            get {
                return this.PrefixoField;
            }
            set {
                if ((object.ReferenceEquals(this.PrefixoField, value) != true)) {
                    this.PrefixoField = value;
                    this.RaisePropertyChanged("Prefixo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorSelo {
            get {
                return this.ValorSeloField;
            }
            set {
                if ((this.ValorSeloField.Equals(value) != true)) {
                    this.ValorSeloField = value;
                    this.RaisePropertyChanged("ValorSelo");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SituacaoLoteSeloReenvio", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class SituacaoLoteSeloReenvio : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoSituacaoLoteSeloReenvioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSituacaoLoteSeloReenvioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.LoteSeloReenvio[] LoteSeloReenvioField;
        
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
        public string DescricaoSituacaoLoteSeloReenvio {
            get {
                return this.DescricaoSituacaoLoteSeloReenvioField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoSituacaoLoteSeloReenvioField, value) != true)) {
                    this.DescricaoSituacaoLoteSeloReenvioField = value;
                    this.RaisePropertyChanged("DescricaoSituacaoLoteSeloReenvio");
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
        public TALNOBEX.Apolo.GifJudicial.LoteSeloReenvio[] LoteSeloReenvio {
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
