namespace TALNOBEX.Apolo.GifJudicial {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SituacaoAberturaMensal", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public partial class SituacaoAberturaMensal : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.DeclaracaoAberturaMensal[] DeclaracaoAberturaMensalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoSituacaoAberturaMensalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDSituacaoAberturaMensalField;
        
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
        public TALNOBEX.Apolo.GifJudicial.DeclaracaoAberturaMensal[] DeclaracaoAberturaMensal {
            get {
                return this.DeclaracaoAberturaMensalField;
            }
            set {
                if ((object.ReferenceEquals(this.DeclaracaoAberturaMensalField, value) != true)) {
                    this.DeclaracaoAberturaMensalField = value;
                    this.RaisePropertyChanged("DeclaracaoAberturaMensal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescricaoSituacaoAberturaMensal {
            get {
                return this.DescricaoSituacaoAberturaMensalField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoSituacaoAberturaMensalField, value) != true)) {
                    this.DescricaoSituacaoAberturaMensalField = value;
                    this.RaisePropertyChanged("DescricaoSituacaoAberturaMensal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short IDSituacaoAberturaMensal {
            get {
                return this.IDSituacaoAberturaMensalField;
            }
            set {
                if ((this.IDSituacaoAberturaMensalField.Equals(value) != true)) {
                    this.IDSituacaoAberturaMensalField = value;
                    this.RaisePropertyChanged("IDSituacaoAberturaMensal");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LogAberturaMensal", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public partial class LogAberturaMensal : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.DeclaracaoAberturaMensal DeclaracaoAberturaMensalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDeclaracaoAberturaMensalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDLogAberturaMensalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSituacaoAberturaMensalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDUsuarioField;
        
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
        public System.DateTime Data {
            get {
                return this.DataField;
            }
            set {
                if ((this.DataField.Equals(value) != true)) {
                    this.DataField = value;
                    this.RaisePropertyChanged("Data");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.DeclaracaoAberturaMensal DeclaracaoAberturaMensal {
            get {
                return this.DeclaracaoAberturaMensalField;
            }
            set {
                if ((object.ReferenceEquals(this.DeclaracaoAberturaMensalField, value) != true)) {
                    this.DeclaracaoAberturaMensalField = value;
                    this.RaisePropertyChanged("DeclaracaoAberturaMensal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDDeclaracaoAberturaMensal {
            get {
                return this.IDDeclaracaoAberturaMensalField;
            }
            set {
                if ((this.IDDeclaracaoAberturaMensalField.Equals(value) != true)) {
                    this.IDDeclaracaoAberturaMensalField = value;
                    this.RaisePropertyChanged("IDDeclaracaoAberturaMensal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDLogAberturaMensal {
            get {
                return this.IDLogAberturaMensalField;
            }
            set {
                if ((this.IDLogAberturaMensalField.Equals(value) != true)) {
                    this.IDLogAberturaMensalField = value;
                    this.RaisePropertyChanged("IDLogAberturaMensal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDSituacaoAberturaMensal {
            get {
                return this.IDSituacaoAberturaMensalField;
            }
            set {
                if ((this.IDSituacaoAberturaMensalField.Equals(value) != true)) {
                    this.IDSituacaoAberturaMensalField = value;
                    this.RaisePropertyChanged("IDSituacaoAberturaMensal");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoSelo", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public partial class TipoSelo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AtivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CodigoTipoSeloCMBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.DeclaracaoSelo[] DeclaracaoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.DepositoPrevioSelo[] DepositoPrevioSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoTipoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.GrupoTipoSelo GrupoTipoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDTipoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IdGrupoTipoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloFisico[] SeloFisicoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloFisicoDigital[] SeloFisicoDigitalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloFisicoDigitalPrevia[] SeloFisicoDigitalPreviaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloPedidoItem[] SeloPedidoItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloRecebidoItem[] SeloRecebidoItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloRemanescente[] SeloRemanescenteField;
        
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
        public string Ativo {
            get {
                return this.AtivoField;
            }
            set {
                if ((object.ReferenceEquals(this.AtivoField, value) != true)) {
                    this.AtivoField = value;
                    this.RaisePropertyChanged("Ativo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CodigoTipoSeloCMB {
            get {
                return this.CodigoTipoSeloCMBField;
            }
            set {
                if ((this.CodigoTipoSeloCMBField.Equals(value) != true)) {
                    this.CodigoTipoSeloCMBField = value;
                    this.RaisePropertyChanged("CodigoTipoSeloCMB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.DeclaracaoSelo[] DeclaracaoSelo {
            get {
                return this.DeclaracaoSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.DeclaracaoSeloField, value) != true)) {
                    this.DeclaracaoSeloField = value;
                    this.RaisePropertyChanged("DeclaracaoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.DepositoPrevioSelo[] DepositoPrevioSelo {
            get {
                return this.DepositoPrevioSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.DepositoPrevioSeloField, value) != true)) {
                    this.DepositoPrevioSeloField = value;
                    this.RaisePropertyChanged("DepositoPrevioSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescricaoTipoSelo {
            get {
                return this.DescricaoTipoSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoTipoSeloField, value) != true)) {
                    this.DescricaoTipoSeloField = value;
                    this.RaisePropertyChanged("DescricaoTipoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.GrupoTipoSelo GrupoTipoSelo {
            get {
                return this.GrupoTipoSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.GrupoTipoSeloField, value) != true)) {
                    this.GrupoTipoSeloField = value;
                    this.RaisePropertyChanged("GrupoTipoSelo");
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
        public System.Nullable<int> IdGrupoTipoSelo {
            get {
                return this.IdGrupoTipoSeloField;
            }
            set {
                if ((this.IdGrupoTipoSeloField.Equals(value) != true)) {
                    this.IdGrupoTipoSeloField = value;
                    this.RaisePropertyChanged("IdGrupoTipoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SeloFisico[] SeloFisico {
            get {
                return this.SeloFisicoField;
            }
            set {
                if ((object.ReferenceEquals(this.SeloFisicoField, value) != true)) {
                    this.SeloFisicoField = value;
                    this.RaisePropertyChanged("SeloFisico");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SeloFisicoDigital[] SeloFisicoDigital {
            get {
                return this.SeloFisicoDigitalField;
            }
            set {
                if ((object.ReferenceEquals(this.SeloFisicoDigitalField, value) != true)) {
                    this.SeloFisicoDigitalField = value;
                    this.RaisePropertyChanged("SeloFisicoDigital");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SeloFisicoDigitalPrevia[] SeloFisicoDigitalPrevia {
            get {
                return this.SeloFisicoDigitalPreviaField;
            }
            set {
                if ((object.ReferenceEquals(this.SeloFisicoDigitalPreviaField, value) != true)) {
                    this.SeloFisicoDigitalPreviaField = value;
                    this.RaisePropertyChanged("SeloFisicoDigitalPrevia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SeloPedidoItem[] SeloPedidoItem {
            get {
                return this.SeloPedidoItemField;
            }
            set {
                if ((object.ReferenceEquals(this.SeloPedidoItemField, value) != true)) {
                    this.SeloPedidoItemField = value;
                    this.RaisePropertyChanged("SeloPedidoItem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SeloRecebidoItem[] SeloRecebidoItem {
            get {
                return this.SeloRecebidoItemField;
            }
            set {
                if ((object.ReferenceEquals(this.SeloRecebidoItemField, value) != true)) {
                    this.SeloRecebidoItemField = value;
                    this.RaisePropertyChanged("SeloRecebidoItem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SeloRemanescente[] SeloRemanescente {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeclaracaoSeloSerie", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public partial class DeclaracaoSeloSerie : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.DeclaracaoSelo DeclaracaoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DeclaracaoSeloTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDeclaracaoSelosSerieField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDTipoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDUsuarioCerberusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumeroFinalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumeroInicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrefixoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QuantidadeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SituacaoField;
        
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
        public System.DateTime Data {
            get {
                return this.DataField;
            }
            set {
                if ((this.DataField.Equals(value) != true)) {
                    this.DataField = value;
                    this.RaisePropertyChanged("Data");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.DeclaracaoSelo DeclaracaoSelo {
            get {
                return this.DeclaracaoSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.DeclaracaoSeloField, value) != true)) {
                    this.DeclaracaoSeloField = value;
                    this.RaisePropertyChanged("DeclaracaoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DeclaracaoSeloTotal {
            get {
                return this.DeclaracaoSeloTotalField;
            }
            set {
                if ((this.DeclaracaoSeloTotalField.Equals(value) != true)) {
                    this.DeclaracaoSeloTotalField = value;
                    this.RaisePropertyChanged("DeclaracaoSeloTotal");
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
        public int IDDeclaracaoSelosSerie {
            get {
                return this.IDDeclaracaoSelosSerieField;
            }
            set {
                if ((this.IDDeclaracaoSelosSerieField.Equals(value) != true)) {
                    this.IDDeclaracaoSelosSerieField = value;
                    this.RaisePropertyChanged("IDDeclaracaoSelosSerie");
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
        public int NumeroFinal {
            get {
                return this.NumeroFinalField;
            }
            set {
                if ((this.NumeroFinalField.Equals(value) != true)) {
                    this.NumeroFinalField = value;
                    this.RaisePropertyChanged("NumeroFinal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumeroInicial {
            get {
                return this.NumeroInicialField;
            }
            set {
                if ((this.NumeroInicialField.Equals(value) != true)) {
                    this.NumeroInicialField = value;
                    this.RaisePropertyChanged("NumeroInicial");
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
        public int Quantidade {
            get {
                return this.QuantidadeField;
            }
            set {
                if ((this.QuantidadeField.Equals(value) != true)) {
                    this.QuantidadeField = value;
                    this.RaisePropertyChanged("Quantidade");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
