namespace TALNOBEX.Apolo.GifJudicial {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoPeriodo", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class TipoPeriodo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoTipoPeriodoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDTipoPeriodoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte QuantidadeDiasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ServentiaPeriodo[] ServentiaPeriodoField;
        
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
        public string DescricaoTipoPeriodo {
            get {
                return this.DescricaoTipoPeriodoField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoTipoPeriodoField, value) != true)) {
                    this.DescricaoTipoPeriodoField = value;
                    this.RaisePropertyChanged("DescricaoTipoPeriodo");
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
        public byte QuantidadeDias {
            get {
                return this.QuantidadeDiasField;
            }
            set {
                if ((this.QuantidadeDiasField.Equals(value) != true)) {
                    this.QuantidadeDiasField = value;
                    this.RaisePropertyChanged("QuantidadeDias");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServentiaPeriodo[] ServentiaPeriodo {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SituacaoPedidoItem", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class SituacaoPedidoItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoSituacaoPedidoItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDSituacaoPedidoItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SeloPedidoItem[] SeloPedidoItemField;
        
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
        public string DescricaoSituacaoPedidoItem {
            get {
                return this.DescricaoSituacaoPedidoItemField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoSituacaoPedidoItemField, value) != true)) {
                    this.DescricaoSituacaoPedidoItemField = value;
                    this.RaisePropertyChanged("DescricaoSituacaoPedidoItem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short IDSituacaoPedidoItem {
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
        public SeloPedidoItem[] SeloPedidoItem {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoEstampa", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class TipoEstampa : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoTipoEstampaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDTipoEstampaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte QuantidadeSeloEstampaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SeloPedidoItem[] SeloPedidoItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SeloPedidoMinimo[] SeloPedidoMinimoField;
        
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
        public string DescricaoTipoEstampa {
            get {
                return this.DescricaoTipoEstampaField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoTipoEstampaField, value) != true)) {
                    this.DescricaoTipoEstampaField = value;
                    this.RaisePropertyChanged("DescricaoTipoEstampa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDTipoEstampa {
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
        public byte QuantidadeSeloEstampa {
            get {
                return this.QuantidadeSeloEstampaField;
            }
            set {
                if ((this.QuantidadeSeloEstampaField.Equals(value) != true)) {
                    this.QuantidadeSeloEstampaField = value;
                    this.RaisePropertyChanged("QuantidadeSeloEstampa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SeloPedidoItem[] SeloPedidoItem {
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
        public SeloPedidoMinimo[] SeloPedidoMinimo {
            get {
                return this.SeloPedidoMinimoField;
            }
            set {
                if ((object.ReferenceEquals(this.SeloPedidoMinimoField, value) != true)) {
                    this.SeloPedidoMinimoField = value;
                    this.RaisePropertyChanged("SeloPedidoMinimo");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SeloPedidoMinimo", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class SeloPedidoMinimo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AnoVigenciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSeloPedidoMinimoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDTipoEstampaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MesVigenciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QuantidadeMinimaEstampaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TipoEstampa TipoEstampaField;
        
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
        public int AnoVigencia {
            get {
                return this.AnoVigenciaField;
            }
            set {
                if ((this.AnoVigenciaField.Equals(value) != true)) {
                    this.AnoVigenciaField = value;
                    this.RaisePropertyChanged("AnoVigencia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDSeloPedidoMinimo {
            get {
                return this.IDSeloPedidoMinimoField;
            }
            set {
                if ((this.IDSeloPedidoMinimoField.Equals(value) != true)) {
                    this.IDSeloPedidoMinimoField = value;
                    this.RaisePropertyChanged("IDSeloPedidoMinimo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDTipoEstampa {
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
        public int MesVigencia {
            get {
                return this.MesVigenciaField;
            }
            set {
                if ((this.MesVigenciaField.Equals(value) != true)) {
                    this.MesVigenciaField = value;
                    this.RaisePropertyChanged("MesVigencia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int QuantidadeMinimaEstampa {
            get {
                return this.QuantidadeMinimaEstampaField;
            }
            set {
                if ((this.QuantidadeMinimaEstampaField.Equals(value) != true)) {
                    this.QuantidadeMinimaEstampaField = value;
                    this.RaisePropertyChanged("QuantidadeMinimaEstampa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TipoEstampa TipoEstampa {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SituacaoDepositoJudicial", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class SituacaoDepositoJudicial : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DepositoJudicial[] DepositoJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoSituacaoDepositoJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSituacaoDepositoJudicialField;
        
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
        public DepositoJudicial[] DepositoJudicial {
            get {
                return this.DepositoJudicialField;
            }
            set {
                if ((object.ReferenceEquals(this.DepositoJudicialField, value) != true)) {
                    this.DepositoJudicialField = value;
                    this.RaisePropertyChanged("DepositoJudicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescricaoSituacaoDepositoJudicial {
            get {
                return this.DescricaoSituacaoDepositoJudicialField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoSituacaoDepositoJudicialField, value) != true)) {
                    this.DescricaoSituacaoDepositoJudicialField = value;
                    this.RaisePropertyChanged("DescricaoSituacaoDepositoJudicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDSituacaoDepositoJudicial {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SituacaoParcelamento", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class SituacaoParcelamento : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoSituacaoParcelamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte IDSituacaoParcelamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Parcelamento[] ParcelamentoField;
        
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
        public string DescricaoSituacaoParcelamento {
            get {
                return this.DescricaoSituacaoParcelamentoField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoSituacaoParcelamentoField, value) != true)) {
                    this.DescricaoSituacaoParcelamentoField = value;
                    this.RaisePropertyChanged("DescricaoSituacaoParcelamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte IDSituacaoParcelamento {
            get {
                return this.IDSituacaoParcelamentoField;
            }
            set {
                if ((this.IDSituacaoParcelamentoField.Equals(value) != true)) {
                    this.IDSituacaoParcelamentoField = value;
                    this.RaisePropertyChanged("IDSituacaoParcelamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Parcelamento[] Parcelamento {
            get {
                return this.ParcelamentoField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcelamentoField, value) != true)) {
                    this.ParcelamentoField = value;
                    this.RaisePropertyChanged("Parcelamento");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ItemParcelamento", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class ItemParcelamento : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataPagamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataVencimentoParcelaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDItemParcelamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDParcelamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSequenciaItemParcelamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDTabelaIndiceMonetariaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDUsuarioEmissorGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumeroGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Parcelamento ParcelamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TabelaIndiceMonetaria TabelaIndiceMonetariaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorParcelaField;
        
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
        public System.Nullable<System.DateTime> DataPagamento {
            get {
                return this.DataPagamentoField;
            }
            set {
                if ((this.DataPagamentoField.Equals(value) != true)) {
                    this.DataPagamentoField = value;
                    this.RaisePropertyChanged("DataPagamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataVencimentoParcela {
            get {
                return this.DataVencimentoParcelaField;
            }
            set {
                if ((this.DataVencimentoParcelaField.Equals(value) != true)) {
                    this.DataVencimentoParcelaField = value;
                    this.RaisePropertyChanged("DataVencimentoParcela");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDItemParcelamento {
            get {
                return this.IDItemParcelamentoField;
            }
            set {
                if ((this.IDItemParcelamentoField.Equals(value) != true)) {
                    this.IDItemParcelamentoField = value;
                    this.RaisePropertyChanged("IDItemParcelamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDParcelamento {
            get {
                return this.IDParcelamentoField;
            }
            set {
                if ((this.IDParcelamentoField.Equals(value) != true)) {
                    this.IDParcelamentoField = value;
                    this.RaisePropertyChanged("IDParcelamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDSequenciaItemParcelamento {
            get {
                return this.IDSequenciaItemParcelamentoField;
            }
            set {
                if ((this.IDSequenciaItemParcelamentoField.Equals(value) != true)) {
                    this.IDSequenciaItemParcelamentoField = value;
                    this.RaisePropertyChanged("IDSequenciaItemParcelamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDTabelaIndiceMonetaria {
            get {
                return this.IDTabelaIndiceMonetariaField;
            }
            set {
                if ((this.IDTabelaIndiceMonetariaField.Equals(value) != true)) {
                    this.IDTabelaIndiceMonetariaField = value;
                    this.RaisePropertyChanged("IDTabelaIndiceMonetaria");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDUsuarioEmissorGuia {
            get {
                return this.IDUsuarioEmissorGuiaField;
            }
            set {
                if ((this.IDUsuarioEmissorGuiaField.Equals(value) != true)) {
                    this.IDUsuarioEmissorGuiaField = value;
                    this.RaisePropertyChanged("IDUsuarioEmissorGuia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumeroGuia {
            get {
                return this.NumeroGuiaField;
            }
            set {
                if ((this.NumeroGuiaField.Equals(value) != true)) {
                    this.NumeroGuiaField = value;
                    this.RaisePropertyChanged("NumeroGuia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Parcelamento Parcelamento {
            get {
                return this.ParcelamentoField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcelamentoField, value) != true)) {
                    this.ParcelamentoField = value;
                    this.RaisePropertyChanged("Parcelamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TabelaIndiceMonetaria TabelaIndiceMonetaria {
            get {
                return this.TabelaIndiceMonetariaField;
            }
            set {
                if ((object.ReferenceEquals(this.TabelaIndiceMonetariaField, value) != true)) {
                    this.TabelaIndiceMonetariaField = value;
                    this.RaisePropertyChanged("TabelaIndiceMonetaria");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorParcela {
            get {
                return this.ValorParcelaField;
            }
            set {
                if ((this.ValorParcelaField.Equals(value) != true)) {
                    this.ValorParcelaField = value;
                    this.RaisePropertyChanged("ValorParcela");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TabelaIndiceMonetaria", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class TabelaIndiceMonetaria : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte IDIndiceMonetariaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDTabelaIndiceMonetariaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IndiceMonetaria IndiceMonetariaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ItemParcelamento[] ItemParcelamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte MesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> NumeroIndiceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> Valor12MesesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ValorAnualField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorMensalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ValorSemestralField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ValorTrimestralField;
        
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
        public int Ano {
            get {
                return this.AnoField;
            }
            set {
                if ((this.AnoField.Equals(value) != true)) {
                    this.AnoField = value;
                    this.RaisePropertyChanged("Ano");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte IDIndiceMonetaria {
            get {
                return this.IDIndiceMonetariaField;
            }
            set {
                if ((this.IDIndiceMonetariaField.Equals(value) != true)) {
                    this.IDIndiceMonetariaField = value;
                    this.RaisePropertyChanged("IDIndiceMonetaria");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDTabelaIndiceMonetaria {
            get {
                return this.IDTabelaIndiceMonetariaField;
            }
            set {
                if ((this.IDTabelaIndiceMonetariaField.Equals(value) != true)) {
                    this.IDTabelaIndiceMonetariaField = value;
                    this.RaisePropertyChanged("IDTabelaIndiceMonetaria");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IndiceMonetaria IndiceMonetaria {
            get {
                return this.IndiceMonetariaField;
            }
            set {
                if ((object.ReferenceEquals(this.IndiceMonetariaField, value) != true)) {
                    this.IndiceMonetariaField = value;
                    this.RaisePropertyChanged("IndiceMonetaria");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ItemParcelamento[] ItemParcelamento {
            get {
                return this.ItemParcelamentoField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemParcelamentoField, value) != true)) {
                    this.ItemParcelamentoField = value;
                    this.RaisePropertyChanged("ItemParcelamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte Mes {
            get {
                return this.MesField;
            }
            set {
                if ((this.MesField.Equals(value) != true)) {
                    this.MesField = value;
                    this.RaisePropertyChanged("Mes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> NumeroIndice {
            get {
                return this.NumeroIndiceField;
            }
            set {
                if ((this.NumeroIndiceField.Equals(value) != true)) {
                    this.NumeroIndiceField = value;
                    this.RaisePropertyChanged("NumeroIndice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Valor12Meses {
            get {
                return this.Valor12MesesField;
            }
            set {
                if ((this.Valor12MesesField.Equals(value) != true)) {
                    this.Valor12MesesField = value;
                    this.RaisePropertyChanged("Valor12Meses");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ValorAnual {
            get {
                return this.ValorAnualField;
            }
            set {
                if ((this.ValorAnualField.Equals(value) != true)) {
                    this.ValorAnualField = value;
                    this.RaisePropertyChanged("ValorAnual");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorMensal {
            get {
                return this.ValorMensalField;
            }
            set {
                if ((this.ValorMensalField.Equals(value) != true)) {
                    this.ValorMensalField = value;
                    this.RaisePropertyChanged("ValorMensal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ValorSemestral {
            get {
                return this.ValorSemestralField;
            }
            set {
                if ((this.ValorSemestralField.Equals(value) != true)) {
                    this.ValorSemestralField = value;
                    this.RaisePropertyChanged("ValorSemestral");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ValorTrimestral {
            get {
                return this.ValorTrimestralField;
            }
            set {
                if ((this.ValorTrimestralField.Equals(value) != true)) {
                    this.ValorTrimestralField = value;
                    this.RaisePropertyChanged("ValorTrimestral");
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
