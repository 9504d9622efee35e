namespace TALNOBEX.Apolo.GifJudicial {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DepositoPrevio", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public class DepositoPrevio : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AtoDeclaracao AtoDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AtoSelo AtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataEnvioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataRealizacaoAtoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataRecebimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DepositoPrevio[] DepositoPrevio1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DepositoPrevio DepositoPrevio2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DepositoPrevioSeloGrupo[] DepositoPrevioSeloGrupoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDAtoDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDAtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDepositoPrevioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDDepositoPrevioPaiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDLoteSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSequenciaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDTipoAtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> IDTipoDeclaracaoAuxiliarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte IDTipoRecebimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private LoteSelo LoteSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Serventia ServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TabelaFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TipoAtoSelo TipoAtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TipoDeclaracaoAuxiliar TipoDeclaracaoAuxiliarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TipoRecebimento TipoRecebimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorRecebidoField;
        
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
        public AtoDeclaracao AtoDeclaracao {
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
        public AtoSelo AtoSelo {
            get {
                return this.AtoSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.AtoSeloField, value) != true)) {
                    this.AtoSeloField = value;
                    this.RaisePropertyChanged("AtoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataEnvio {
            get {
                return this.DataEnvioField;
            }
            set {
                if ((this.DataEnvioField.Equals(value) != true)) {
                    this.DataEnvioField = value;
                    this.RaisePropertyChanged("DataEnvio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataRealizacaoAto {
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
        public System.DateTime DataRecebimento {
            get {
                return this.DataRecebimentoField;
            }
            set {
                if ((this.DataRecebimentoField.Equals(value) != true)) {
                    this.DataRecebimentoField = value;
                    this.RaisePropertyChanged("DataRecebimento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DepositoPrevio[] DepositoPrevio1 {
            get {
                return this.DepositoPrevio1Field;
            }
            set {
                if ((object.ReferenceEquals(this.DepositoPrevio1Field, value) != true)) {
                    this.DepositoPrevio1Field = value;
                    this.RaisePropertyChanged("DepositoPrevio1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DepositoPrevio DepositoPrevio2 {
            get {
                return this.DepositoPrevio2Field;
            }
            set {
                if ((object.ReferenceEquals(this.DepositoPrevio2Field, value) != true)) {
                    this.DepositoPrevio2Field = value;
                    this.RaisePropertyChanged("DepositoPrevio2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DepositoPrevioSeloGrupo[] DepositoPrevioSeloGrupo {
            get {
                return this.DepositoPrevioSeloGrupoField;
            }
            set {
                if ((object.ReferenceEquals(this.DepositoPrevioSeloGrupoField, value) != true)) {
                    this.DepositoPrevioSeloGrupoField = value;
                    this.RaisePropertyChanged("DepositoPrevioSeloGrupo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDAtoDeclaracao {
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
        public System.Nullable<int> IDAtoSelo {
            get {
                return this.IDAtoSeloField;
            }
            set {
                if ((this.IDAtoSeloField.Equals(value) != true)) {
                    this.IDAtoSeloField = value;
                    this.RaisePropertyChanged("IDAtoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDDepositoPrevio {
            get {
                return this.IDDepositoPrevioField;
            }
            set {
                if ((this.IDDepositoPrevioField.Equals(value) != true)) {
                    this.IDDepositoPrevioField = value;
                    this.RaisePropertyChanged("IDDepositoPrevio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDDepositoPrevioPai {
            get {
                return this.IDDepositoPrevioPaiField;
            }
            set {
                if ((this.IDDepositoPrevioPaiField.Equals(value) != true)) {
                    this.IDDepositoPrevioPaiField = value;
                    this.RaisePropertyChanged("IDDepositoPrevioPai");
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
        public short IDTipoAtoSelo {
            get {
                return this.IDTipoAtoSeloField;
            }
            set {
                if ((this.IDTipoAtoSeloField.Equals(value) != true)) {
                    this.IDTipoAtoSeloField = value;
                    this.RaisePropertyChanged("IDTipoAtoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> IDTipoDeclaracaoAuxiliar {
            get {
                return this.IDTipoDeclaracaoAuxiliarField;
            }
            set {
                if ((this.IDTipoDeclaracaoAuxiliarField.Equals(value) != true)) {
                    this.IDTipoDeclaracaoAuxiliarField = value;
                    this.RaisePropertyChanged("IDTipoDeclaracaoAuxiliar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte IDTipoRecebimento {
            get {
                return this.IDTipoRecebimentoField;
            }
            set {
                if ((this.IDTipoRecebimentoField.Equals(value) != true)) {
                    this.IDTipoRecebimentoField = value;
                    this.RaisePropertyChanged("IDTipoRecebimento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LoteSelo LoteSelo {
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
        public decimal TabelaF {
            get {
                return this.TabelaFField;
            }
            set {
                if ((this.TabelaFField.Equals(value) != true)) {
                    this.TabelaFField = value;
                    this.RaisePropertyChanged("TabelaF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TipoAtoSelo TipoAtoSelo {
            get {
                return this.TipoAtoSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoAtoSeloField, value) != true)) {
                    this.TipoAtoSeloField = value;
                    this.RaisePropertyChanged("TipoAtoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TipoDeclaracaoAuxiliar TipoDeclaracaoAuxiliar {
            get {
                return this.TipoDeclaracaoAuxiliarField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoDeclaracaoAuxiliarField, value) != true)) {
                    this.TipoDeclaracaoAuxiliarField = value;
                    this.RaisePropertyChanged("TipoDeclaracaoAuxiliar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TipoRecebimento TipoRecebimento {
            get {
                return this.TipoRecebimentoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoRecebimentoField, value) != true)) {
                    this.TipoRecebimentoField = value;
                    this.RaisePropertyChanged("TipoRecebimento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorRecebido {
            get {
                return this.ValorRecebidoField;
            }
            set {
                if ((this.ValorRecebidoField.Equals(value) != true)) {
                    this.ValorRecebidoField = value;
                    this.RaisePropertyChanged("ValorRecebido");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DepositoPrevioXml", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public class DepositoPrevioXml : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AtoSelo AtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataEnvioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataRealizacaoAtoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataRecebimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DepositoPrevioSeloGrupoXml[] DepositoPrevioSeloGrupoXmlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDAtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDepositoPrevioXmlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSequenciaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDTipoAtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> IDTipoDeclaracaoAuxiliarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte IDTipoRecebimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ProcessadoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Serventia ServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TabelaFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TipoAtoSelo TipoAtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TipoDeclaracaoAuxiliar TipoDeclaracaoAuxiliarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TipoRecebimento TipoRecebimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorRecebidoField;
        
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
        public AtoSelo AtoSelo {
            get {
                return this.AtoSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.AtoSeloField, value) != true)) {
                    this.AtoSeloField = value;
                    this.RaisePropertyChanged("AtoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataEnvio {
            get {
                return this.DataEnvioField;
            }
            set {
                if ((this.DataEnvioField.Equals(value) != true)) {
                    this.DataEnvioField = value;
                    this.RaisePropertyChanged("DataEnvio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataRealizacaoAto {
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
        public System.DateTime DataRecebimento {
            get {
                return this.DataRecebimentoField;
            }
            set {
                if ((this.DataRecebimentoField.Equals(value) != true)) {
                    this.DataRecebimentoField = value;
                    this.RaisePropertyChanged("DataRecebimento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DepositoPrevioSeloGrupoXml[] DepositoPrevioSeloGrupoXml {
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
        public System.Nullable<int> IDAtoSelo {
            get {
                return this.IDAtoSeloField;
            }
            set {
                if ((this.IDAtoSeloField.Equals(value) != true)) {
                    this.IDAtoSeloField = value;
                    this.RaisePropertyChanged("IDAtoSelo");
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
        public short IDTipoAtoSelo {
            get {
                return this.IDTipoAtoSeloField;
            }
            set {
                if ((this.IDTipoAtoSeloField.Equals(value) != true)) {
                    this.IDTipoAtoSeloField = value;
                    this.RaisePropertyChanged("IDTipoAtoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> IDTipoDeclaracaoAuxiliar {
            get {
                return this.IDTipoDeclaracaoAuxiliarField;
            }
            set {
                if ((this.IDTipoDeclaracaoAuxiliarField.Equals(value) != true)) {
                    this.IDTipoDeclaracaoAuxiliarField = value;
                    this.RaisePropertyChanged("IDTipoDeclaracaoAuxiliar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte IDTipoRecebimento {
            get {
                return this.IDTipoRecebimentoField;
            }
            set {
                if ((this.IDTipoRecebimentoField.Equals(value) != true)) {
                    this.IDTipoRecebimentoField = value;
                    this.RaisePropertyChanged("IDTipoRecebimento");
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
        public bool Processado {
            get {
                return this.ProcessadoField;
            }
            set {
                if ((this.ProcessadoField.Equals(value) != true)) {
                    this.ProcessadoField = value;
                    this.RaisePropertyChanged("Processado");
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
        public decimal TabelaF {
            get {
                return this.TabelaFField;
            }
            set {
                if ((this.TabelaFField.Equals(value) != true)) {
                    this.TabelaFField = value;
                    this.RaisePropertyChanged("TabelaF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TipoAtoSelo TipoAtoSelo {
            get {
                return this.TipoAtoSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoAtoSeloField, value) != true)) {
                    this.TipoAtoSeloField = value;
                    this.RaisePropertyChanged("TipoAtoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TipoDeclaracaoAuxiliar TipoDeclaracaoAuxiliar {
            get {
                return this.TipoDeclaracaoAuxiliarField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoDeclaracaoAuxiliarField, value) != true)) {
                    this.TipoDeclaracaoAuxiliarField = value;
                    this.RaisePropertyChanged("TipoDeclaracaoAuxiliar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TipoRecebimento TipoRecebimento {
            get {
                return this.TipoRecebimentoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoRecebimentoField, value) != true)) {
                    this.TipoRecebimentoField = value;
                    this.RaisePropertyChanged("TipoRecebimento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorRecebido {
            get {
                return this.ValorRecebidoField;
            }
            set {
                if ((this.ValorRecebidoField.Equals(value) != true)) {
                    this.ValorRecebidoField = value;
                    this.RaisePropertyChanged("ValorRecebido");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SeloFisico", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public class SeloFisico : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AtoSelo AtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDAtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSeloFisicoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSequenciaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDTipoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NumeroSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrefixoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Serventia ServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TipoSelo TipoSeloField;
        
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
        public AtoSelo AtoSelo {
            get {
                return this.AtoSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.AtoSeloField, value) != true)) {
                    this.AtoSeloField = value;
                    this.RaisePropertyChanged("AtoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDAtoSelo {
            get {
                return this.IDAtoSeloField;
            }
            set {
                if ((this.IDAtoSeloField.Equals(value) != true)) {
                    this.IDAtoSeloField = value;
                    this.RaisePropertyChanged("IDAtoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDSeloFisico {
            get {
                return this.IDSeloFisicoField;
            }
            set {
                if ((this.IDSeloFisicoField.Equals(value) != true)) {
                    this.IDSeloFisicoField = value;
                    this.RaisePropertyChanged("IDSeloFisico");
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
        public int IDTipoSelo {
            get {
                return this.IDTipoSeloField;
            }
            set {
                if ((this.IDTipoSeloField.Equals(value) != true)) {
                    this.IDTipoSeloField = value;
                    this.RaisePropertyChanged("IDTipoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NumeroSelo {
            get {
                return this.NumeroSeloField;
            }
            set {
                if ((this.NumeroSeloField.Equals(value) != true)) {
                    this.NumeroSeloField = value;
                    this.RaisePropertyChanged("NumeroSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrefixoSelo {
            get {
                return this.PrefixoSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.PrefixoSeloField, value) != true)) {
                    this.PrefixoSeloField = value;
                    this.RaisePropertyChanged("PrefixoSelo");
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
        public TipoSelo TipoSelo {
            get {
                return this.TipoSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoSeloField, value) != true)) {
                    this.TipoSeloField = value;
                    this.RaisePropertyChanged("TipoSelo");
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
