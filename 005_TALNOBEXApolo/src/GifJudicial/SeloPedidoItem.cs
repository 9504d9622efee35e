namespace TALNOBEX.Apolo.GifJudicial {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SeloPedidoItem", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class SeloPedidoItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSeloPedidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSeloPedidoItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> IDSituacaoPedidoItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDTipoEstampaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDTipoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ObservacaoSituacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> QtdeSelosAtdDDDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> QuantidadeEstampaAtendidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> QuantidadeEstampaSolicitadoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloPedido SeloPedidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SituacaoPedidoItem SituacaoPedidoItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.TipoEstampa TipoEstampaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.TipoSelo TipoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorUnitarioSeloField;
        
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
        public int IDSeloPedido {
            get {
                return this.IDSeloPedidoField;
            }
            set {
                if ((this.IDSeloPedidoField.Equals(value) != true)) {
                    this.IDSeloPedidoField = value;
                    this.RaisePropertyChanged("IDSeloPedido");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDSeloPedidoItem {
            get {
                return this.IDSeloPedidoItemField;
            }
            set {
                if ((this.IDSeloPedidoItemField.Equals(value) != true)) {
                    this.IDSeloPedidoItemField = value;
                    this.RaisePropertyChanged("IDSeloPedidoItem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> IDSituacaoPedidoItem {
            get {
                return this.IDSituacaoPedidoItemField;
            }
            set {
                if ((this.IDSituacaoPedidoItemField.Equals(value) != true)) {
                    this.IDSituacaoPedidoItemField = value;
                    this.RaisePropertyChanged("IDSituacaoPedidoItem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDTipoEstampa {
            get {
                return this.IDTipoEstampaField;
            }
            set {
                if ((this.IDTipoEstampaField.Equals(value) != true)) {
                    this.IDTipoEstampaField = value;
                    this.RaisePropertyChanged("IDTipoEstampa");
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
        public System.Nullable<int> ObservacaoSituacao {
            get {
                return this.ObservacaoSituacaoField;
            }
            set {
                if ((this.ObservacaoSituacaoField.Equals(value) != true)) {
                    this.ObservacaoSituacaoField = value;
                    this.RaisePropertyChanged("ObservacaoSituacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> QtdeSelosAtdDDD {
            get {
                return this.QtdeSelosAtdDDDField;
            }
            set {
                if ((this.QtdeSelosAtdDDDField.Equals(value) != true)) {
                    this.QtdeSelosAtdDDDField = value;
                    this.RaisePropertyChanged("QtdeSelosAtdDDD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> QuantidadeEstampaAtendido {
            get {
                return this.QuantidadeEstampaAtendidoField;
            }
            set {
                if ((this.QuantidadeEstampaAtendidoField.Equals(value) != true)) {
                    this.QuantidadeEstampaAtendidoField = value;
                    this.RaisePropertyChanged("QuantidadeEstampaAtendido");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> QuantidadeEstampaSolicitado {
            get {
                return this.QuantidadeEstampaSolicitadoField;
            }
            set {
                if ((this.QuantidadeEstampaSolicitadoField.Equals(value) != true)) {
                    this.QuantidadeEstampaSolicitadoField = value;
                    this.RaisePropertyChanged("QuantidadeEstampaSolicitado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SeloPedido SeloPedido {
            get {
                return this.SeloPedidoField;
            }
            set {
                if ((object.ReferenceEquals(this.SeloPedidoField, value) != true)) {
                    this.SeloPedidoField = value;
                    this.RaisePropertyChanged("SeloPedido");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SituacaoPedidoItem SituacaoPedidoItem {
            get {
                return this.SituacaoPedidoItemField;
            }
            set {
                if ((object.ReferenceEquals(this.SituacaoPedidoItemField, value) != true)) {
                    this.SituacaoPedidoItemField = value;
                    this.RaisePropertyChanged("SituacaoPedidoItem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.TipoEstampa TipoEstampa {
            get {
                return this.TipoEstampaField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoEstampaField, value) != true)) {
                    this.TipoEstampaField = value;
                    this.RaisePropertyChanged("TipoEstampa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.TipoSelo TipoSelo {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorUnitarioSelo {
            get {
                return this.ValorUnitarioSeloField;
            }
            set {
                if ((this.ValorUnitarioSeloField.Equals(value) != true)) {
                    this.ValorUnitarioSeloField = value;
                    this.RaisePropertyChanged("ValorUnitarioSelo");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SituacaoPedidoSeloJudicial", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class SituacaoPedidoSeloJudicial : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSeloPedidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSituacaoPedidoSeloJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloPedido SeloPedidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SituacaoField;
        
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
        public int IDSeloPedido {
            get {
                return this.IDSeloPedidoField;
            }
            set {
                if ((this.IDSeloPedidoField.Equals(value) != true)) {
                    this.IDSeloPedidoField = value;
                    this.RaisePropertyChanged("IDSeloPedido");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDSituacaoPedidoSeloJudicial {
            get {
                return this.IDSituacaoPedidoSeloJudicialField;
            }
            set {
                if ((this.IDSituacaoPedidoSeloJudicialField.Equals(value) != true)) {
                    this.IDSituacaoPedidoSeloJudicialField = value;
                    this.RaisePropertyChanged("IDSituacaoPedidoSeloJudicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SeloPedido SeloPedido {
            get {
                return this.SeloPedidoField;
            }
            set {
                if ((object.ReferenceEquals(this.SeloPedidoField, value) != true)) {
                    this.SeloPedidoField = value;
                    this.RaisePropertyChanged("SeloPedido");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Situacao {
            get {
                return this.SituacaoField;
            }
            set {
                if ((this.SituacaoField.Equals(value) != true)) {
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

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeclaracaoSeloTotal", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class DeclaracaoSeloTotal : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Declaracao DeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QuantidadeInutilizadoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QuantidadeRemanescenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QuantidadeUtilizadoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorInutilizadoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorRemanescenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorUtilizadoField;
        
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
        public TALNOBEX.Apolo.GifJudicial.Declaracao Declaracao {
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
        public int QuantidadeInutilizado {
            get {
                return this.QuantidadeInutilizadoField;
            }
            set {
                if ((this.QuantidadeInutilizadoField.Equals(value) != true)) {
                    this.QuantidadeInutilizadoField = value;
                    this.RaisePropertyChanged("QuantidadeInutilizado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int QuantidadeRemanescente {
            get {
                return this.QuantidadeRemanescenteField;
            }
            set {
                if ((this.QuantidadeRemanescenteField.Equals(value) != true)) {
                    this.QuantidadeRemanescenteField = value;
                    this.RaisePropertyChanged("QuantidadeRemanescente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int QuantidadeUtilizado {
            get {
                return this.QuantidadeUtilizadoField;
            }
            set {
                if ((this.QuantidadeUtilizadoField.Equals(value) != true)) {
                    this.QuantidadeUtilizadoField = value;
                    this.RaisePropertyChanged("QuantidadeUtilizado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorInutilizado {
            get {
                return this.ValorInutilizadoField;
            }
            set {
                if ((this.ValorInutilizadoField.Equals(value) != true)) {
                    this.ValorInutilizadoField = value;
                    this.RaisePropertyChanged("ValorInutilizado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorRemanescente {
            get {
                return this.ValorRemanescenteField;
            }
            set {
                if ((this.ValorRemanescenteField.Equals(value) != true)) {
                    this.ValorRemanescenteField = value;
                    this.RaisePropertyChanged("ValorRemanescente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorUtilizado {
            get {
                return this.ValorUtilizadoField;
            }
            set {
                if ((this.ValorUtilizadoField.Equals(value) != true)) {
                    this.ValorUtilizadoField = value;
                    this.RaisePropertyChanged("ValorUtilizado");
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

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoDeclaracao", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class TipoDeclaracao : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Declaracao[] DeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoTipoDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDTipoDeclaracaoField;
        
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
        public TALNOBEX.Apolo.GifJudicial.Declaracao[] Declaracao {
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
        public string DescricaoTipoDeclaracao {
            get {
                return this.DescricaoTipoDeclaracaoField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoTipoDeclaracaoField, value) != true)) {
                    this.DescricaoTipoDeclaracaoField = value;
                    this.RaisePropertyChanged("DescricaoTipoDeclaracao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short IDTipoDeclaracao {
            get {
                return this.IDTipoDeclaracaoField;
            }
            set {
                if ((this.IDTipoDeclaracaoField.Equals(value) != true)) {
                    this.IDTipoDeclaracaoField = value;
                    this.RaisePropertyChanged("IDTipoDeclaracao");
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

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeclaracaoAberturaMensal", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class DeclaracaoAberturaMensal : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AnoAberturaMensalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AplicaRegraDiaLimiteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> AplicaRegraSelosEmolumentosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataEntregaRetificadoraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataFinalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataInicioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataProcessamentoAberturaMensalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Declaracao DeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte DiaLimiteDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDeclaracaoAberturaMensalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDSequenciaServentiaDDDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDServentiaDDDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDSituacaoAberturaMensalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.LogAberturaMensal[] LogAberturaMensalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MesAberturaMensalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool RetificadoraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ServentiaAcessaDeclaracaoManualField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SituacaoAberturaMensal SituacaoAberturaMensalField;
        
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
        public string AnoAberturaMensal {
            get {
                return this.AnoAberturaMensalField;
            }
            set {
                if ((object.ReferenceEquals(this.AnoAberturaMensalField, value) != true)) {
                    this.AnoAberturaMensalField = value;
                    this.RaisePropertyChanged("AnoAberturaMensal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AplicaRegraDiaLimite {
            get {
                return this.AplicaRegraDiaLimiteField;
            }
            set {
                if ((this.AplicaRegraDiaLimiteField.Equals(value) != true)) {
                    this.AplicaRegraDiaLimiteField = value;
                    this.RaisePropertyChanged("AplicaRegraDiaLimite");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AplicaRegraSelosEmolumentos {
            get {
                return this.AplicaRegraSelosEmolumentosField;
            }
            set {
                if ((this.AplicaRegraSelosEmolumentosField.Equals(value) != true)) {
                    this.AplicaRegraSelosEmolumentosField = value;
                    this.RaisePropertyChanged("AplicaRegraSelosEmolumentos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataEntregaRetificadora {
            get {
                return this.DataEntregaRetificadoraField;
            }
            set {
                if ((this.DataEntregaRetificadoraField.Equals(value) != true)) {
                    this.DataEntregaRetificadoraField = value;
                    this.RaisePropertyChanged("DataEntregaRetificadora");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataFinal {
            get {
                return this.DataFinalField;
            }
            set {
                if ((this.DataFinalField.Equals(value) != true)) {
                    this.DataFinalField = value;
                    this.RaisePropertyChanged("DataFinal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataInicio {
            get {
                return this.DataInicioField;
            }
            set {
                if ((this.DataInicioField.Equals(value) != true)) {
                    this.DataInicioField = value;
                    this.RaisePropertyChanged("DataInicio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataProcessamentoAberturaMensal {
            get {
                return this.DataProcessamentoAberturaMensalField;
            }
            set {
                if ((this.DataProcessamentoAberturaMensalField.Equals(value) != true)) {
                    this.DataProcessamentoAberturaMensalField = value;
                    this.RaisePropertyChanged("DataProcessamentoAberturaMensal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.Declaracao Declaracao {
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
        public byte DiaLimiteDeclaracao {
            get {
                return this.DiaLimiteDeclaracaoField;
            }
            set {
                if ((this.DiaLimiteDeclaracaoField.Equals(value) != true)) {
                    this.DiaLimiteDeclaracaoField = value;
                    this.RaisePropertyChanged("DiaLimiteDeclaracao");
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
        public System.Nullable<int> IDSequenciaServentiaDDD {
            get {
                return this.IDSequenciaServentiaDDDField;
            }
            set {
                if ((this.IDSequenciaServentiaDDDField.Equals(value) != true)) {
                    this.IDSequenciaServentiaDDDField = value;
                    this.RaisePropertyChanged("IDSequenciaServentiaDDD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDServentiaDDD {
            get {
                return this.IDServentiaDDDField;
            }
            set {
                if ((this.IDServentiaDDDField.Equals(value) != true)) {
                    this.IDServentiaDDDField = value;
                    this.RaisePropertyChanged("IDServentiaDDD");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.LogAberturaMensal[] LogAberturaMensal {
            get {
                return this.LogAberturaMensalField;
            }
            set {
                if ((object.ReferenceEquals(this.LogAberturaMensalField, value) != true)) {
                    this.LogAberturaMensalField = value;
                    this.RaisePropertyChanged("LogAberturaMensal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MesAberturaMensal {
            get {
                return this.MesAberturaMensalField;
            }
            set {
                if ((object.ReferenceEquals(this.MesAberturaMensalField, value) != true)) {
                    this.MesAberturaMensalField = value;
                    this.RaisePropertyChanged("MesAberturaMensal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Retificadora {
            get {
                return this.RetificadoraField;
            }
            set {
                if ((this.RetificadoraField.Equals(value) != true)) {
                    this.RetificadoraField = value;
                    this.RaisePropertyChanged("Retificadora");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> ServentiaAcessaDeclaracaoManual {
            get {
                return this.ServentiaAcessaDeclaracaoManualField;
            }
            set {
                if ((this.ServentiaAcessaDeclaracaoManualField.Equals(value) != true)) {
                    this.ServentiaAcessaDeclaracaoManualField = value;
                    this.RaisePropertyChanged("ServentiaAcessaDeclaracaoManual");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SituacaoAberturaMensal SituacaoAberturaMensal {
            get {
                return this.SituacaoAberturaMensalField;
            }
            set {
                if ((object.ReferenceEquals(this.SituacaoAberturaMensalField, value) != true)) {
                    this.SituacaoAberturaMensalField = value;
                    this.RaisePropertyChanged("SituacaoAberturaMensal");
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
