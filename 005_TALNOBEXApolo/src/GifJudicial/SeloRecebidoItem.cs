namespace TALNOBEX.Apolo.GifJudicial {

    using System.Runtime.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SeloRecebidoItem", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public class SeloRecebidoItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDSeloPedidoItemField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSeloRecebidoItemField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSeloRecebidoLoteField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDTipoSeloField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MovimentacaoSelo[] MovimentacaoSeloField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NumeroSerieFinalField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroSerieFinalDDDField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NumeroSerieInicialField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroSerieInicialDDDField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrefixoFinalField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrefixoInicialField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> QtdeSelosAtdDDDField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> QuantidadeEstampaField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QuantidadeSeloField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SeloDevolvidoItem[] SeloDevolvidoItemField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SeloRecebidoLote SeloRecebidoLoteField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> TipoEstampaField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TipoSelo TipoSeloField;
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
        public System.Nullable<int> IDSeloPedidoItem {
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
        public int IDSeloRecebidoItem {
            get {
                return this.IDSeloRecebidoItemField;
            }
            set {
                if ((this.IDSeloRecebidoItemField.Equals(value) != true)) {
                    this.IDSeloRecebidoItemField = value;
                    this.RaisePropertyChanged("IDSeloRecebidoItem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDSeloRecebidoLote {
            get {
                return this.IDSeloRecebidoLoteField;
            }
            set {
                if ((this.IDSeloRecebidoLoteField.Equals(value) != true)) {
                    this.IDSeloRecebidoLoteField = value;
                    this.RaisePropertyChanged("IDSeloRecebidoLote");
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
        public MovimentacaoSelo[] MovimentacaoSelo {
            get {
                return this.MovimentacaoSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.MovimentacaoSeloField, value) != true)) {
                    this.MovimentacaoSeloField = value;
                    this.RaisePropertyChanged("MovimentacaoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NumeroSerieFinal {
            get {
                return this.NumeroSerieFinalField;
            }
            set {
                if ((this.NumeroSerieFinalField.Equals(value) != true)) {
                    this.NumeroSerieFinalField = value;
                    this.RaisePropertyChanged("NumeroSerieFinal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroSerieFinalDDD {
            get {
                return this.NumeroSerieFinalDDDField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroSerieFinalDDDField, value) != true)) {
                    this.NumeroSerieFinalDDDField = value;
                    this.RaisePropertyChanged("NumeroSerieFinalDDD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NumeroSerieInicial {
            get {
                return this.NumeroSerieInicialField;
            }
            set {
                if ((this.NumeroSerieInicialField.Equals(value) != true)) {
                    this.NumeroSerieInicialField = value;
                    this.RaisePropertyChanged("NumeroSerieInicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroSerieInicialDDD {
            get {
                return this.NumeroSerieInicialDDDField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroSerieInicialDDDField, value) != true)) {
                    this.NumeroSerieInicialDDDField = value;
                    this.RaisePropertyChanged("NumeroSerieInicialDDD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrefixoFinal {
            get {
                return this.PrefixoFinalField;
            }
            set {
                if ((object.ReferenceEquals(this.PrefixoFinalField, value) != true)) {
                    this.PrefixoFinalField = value;
                    this.RaisePropertyChanged("PrefixoFinal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrefixoInicial {
            get {
                return this.PrefixoInicialField;
            }
            set {
                if ((object.ReferenceEquals(this.PrefixoInicialField, value) != true)) {
                    this.PrefixoInicialField = value;
                    this.RaisePropertyChanged("PrefixoInicial");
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
        public System.Nullable<int> QuantidadeEstampa {
            get {
                return this.QuantidadeEstampaField;
            }
            set {
                if ((this.QuantidadeEstampaField.Equals(value) != true)) {
                    this.QuantidadeEstampaField = value;
                    this.RaisePropertyChanged("QuantidadeEstampa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int QuantidadeSelo {
            get {
                return this.QuantidadeSeloField;
            }
            set {
                if ((this.QuantidadeSeloField.Equals(value) != true)) {
                    this.QuantidadeSeloField = value;
                    this.RaisePropertyChanged("QuantidadeSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SeloDevolvidoItem[] SeloDevolvidoItem {
            get {
                return this.SeloDevolvidoItemField;
            }
            set {
                if ((object.ReferenceEquals(this.SeloDevolvidoItemField, value) != true)) {
                    this.SeloDevolvidoItemField = value;
                    this.RaisePropertyChanged("SeloDevolvidoItem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SeloRecebidoLote SeloRecebidoLote {
            get {
                return this.SeloRecebidoLoteField;
            }
            set {
                if ((object.ReferenceEquals(this.SeloRecebidoLoteField, value) != true)) {
                    this.SeloRecebidoLoteField = value;
                    this.RaisePropertyChanged("SeloRecebidoLote");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TipoEstampa {
            get {
                return this.TipoEstampaField;
            }
            set {
                if ((this.TipoEstampaField.Equals(value) != true)) {
                    this.TipoEstampaField = value;
                    this.RaisePropertyChanged("TipoEstampa");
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
