namespace TALNOBEX.Apolo.GifJudicial {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoteSelo", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public class LoteSelo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Arquivo ArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AtoSeloDigitalPrevia[] AtoSeloDigitalPreviaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataLoteSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataProcessamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataRealizacaoAtoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.DepositoPrevio[] DepositoPrevioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDLoteSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDLoteSeloVersaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDServentiaPeriodoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDSituacaoLoteSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDTipoLoteSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JustificativaAtrasoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.LoteRetornoSituacao[] LoteRetornoSituacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.LoteSeloHistorico[] LoteSeloHistoricoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.LoteSeloProcessamento[] LoteSeloProcessamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.LoteSeloReenvio[] LoteSeloReenvioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.LoteSeloReenvio[] LoteSeloReenvio1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.LoteSeloVersao LoteSeloVersaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResultadoProcessamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloDigital[] SeloDigitalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloDigital[] SeloDigital1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.ServentiaPeriodo ServentiaPeriodoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SituacaoLoteSelo SituacaoLoteSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TempoProcessamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.TipoLoteSelo TipoLoteSeloField;
        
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
        public TALNOBEX.Apolo.GifJudicial.AtoSeloDigitalPrevia[] AtoSeloDigitalPrevia {
            get {
                return this.AtoSeloDigitalPreviaField;
            }
            set {
                if ((object.ReferenceEquals(this.AtoSeloDigitalPreviaField, value) != true)) {
                    this.AtoSeloDigitalPreviaField = value;
                    this.RaisePropertyChanged("AtoSeloDigitalPrevia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataLoteSelo {
            get {
                return this.DataLoteSeloField;
            }
            set {
                if ((this.DataLoteSeloField.Equals(value) != true)) {
                    this.DataLoteSeloField = value;
                    this.RaisePropertyChanged("DataLoteSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataProcessamento {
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
        public TALNOBEX.Apolo.GifJudicial.DepositoPrevio[] DepositoPrevio {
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
        public System.Nullable<int> IDLoteSeloVersao {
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
        public string JustificativaAtraso {
            get {
                return this.JustificativaAtrasoField;
            }
            set {
                if ((object.ReferenceEquals(this.JustificativaAtrasoField, value) != true)) {
                    this.JustificativaAtrasoField = value;
                    this.RaisePropertyChanged("JustificativaAtraso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.LoteRetornoSituacao[] LoteRetornoSituacao {
            get {
                return this.LoteRetornoSituacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.LoteRetornoSituacaoField, value) != true)) {
                    this.LoteRetornoSituacaoField = value;
                    this.RaisePropertyChanged("LoteRetornoSituacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.LoteSeloHistorico[] LoteSeloHistorico {
            get {
                return this.LoteSeloHistoricoField;
            }
            set {
                if ((object.ReferenceEquals(this.LoteSeloHistoricoField, value) != true)) {
                    this.LoteSeloHistoricoField = value;
                    this.RaisePropertyChanged("LoteSeloHistorico");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.LoteSeloReenvio[] LoteSeloReenvio1 {
            get {
                return this.LoteSeloReenvio1Field;
            }
            set {
                if ((object.ReferenceEquals(this.LoteSeloReenvio1Field, value) != true)) {
                    this.LoteSeloReenvio1Field = value;
                    this.RaisePropertyChanged("LoteSeloReenvio1");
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
        public TALNOBEX.Apolo.GifJudicial.SeloDigital[] SeloDigital {
            get {
                return this.SeloDigitalField;
            }
            set {
                if ((object.ReferenceEquals(this.SeloDigitalField, value) != true)) {
                    this.SeloDigitalField = value;
                    this.RaisePropertyChanged("SeloDigital");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SeloDigital[] SeloDigital1 {
            get {
                return this.SeloDigital1Field;
            }
            set {
                if ((object.ReferenceEquals(this.SeloDigital1Field, value) != true)) {
                    this.SeloDigital1Field = value;
                    this.RaisePropertyChanged("SeloDigital1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.ServentiaPeriodo ServentiaPeriodo {
            get {
                return this.ServentiaPeriodoField;
            }
            set {
                if ((object.ReferenceEquals(this.ServentiaPeriodoField, value) != true)) {
                    this.ServentiaPeriodoField = value;
                    this.RaisePropertyChanged("ServentiaPeriodo");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.TipoLoteSelo TipoLoteSelo {
            get {
                return this.TipoLoteSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoLoteSeloField, value) != true)) {
                    this.TipoLoteSeloField = value;
                    this.RaisePropertyChanged("TipoLoteSelo");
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
