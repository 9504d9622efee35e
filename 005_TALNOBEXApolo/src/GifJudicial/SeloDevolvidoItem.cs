namespace TALNOBEX.Apolo.GifJudicial {
    using System.Runtime.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SeloDevolvidoItem", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public class SeloDevolvidoItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CodigoServentiaSeloDDDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataDevolucaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataEnvioFornecedorDDDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataRecebimentoDDDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSeloDevolvidoItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDSeloRecebidoItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSituacaoDevolucaoItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDTipoSeloDDDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDUsuarioDevolucaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDUsuarioFornecedorEnvioDDDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDUsuarioRecebimentoDDDField;
        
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
        private string ObservacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrefixoFinalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrefixoInicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QuantidadeEstampaAtendidoDDDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QuantidadeEstampaDevolucaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloRecebidoItem SeloRecebidoItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SituacaoDevolucaoItem SituacaoDevolucaoItemField;
        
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
        public System.Nullable<int> CodigoServentiaSeloDDD {
            get {
                return this.CodigoServentiaSeloDDDField;
            }
            set {
                if ((this.CodigoServentiaSeloDDDField.Equals(value) != true)) {
                    this.CodigoServentiaSeloDDDField = value;
                    this.RaisePropertyChanged("CodigoServentiaSeloDDD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataDevolucao {
            get {
                return this.DataDevolucaoField;
            }
            set {
                if ((this.DataDevolucaoField.Equals(value) != true)) {
                    this.DataDevolucaoField = value;
                    this.RaisePropertyChanged("DataDevolucao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataEnvioFornecedorDDD {
            get {
                return this.DataEnvioFornecedorDDDField;
            }
            set {
                if ((this.DataEnvioFornecedorDDDField.Equals(value) != true)) {
                    this.DataEnvioFornecedorDDDField = value;
                    this.RaisePropertyChanged("DataEnvioFornecedorDDD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataRecebimentoDDD {
            get {
                return this.DataRecebimentoDDDField;
            }
            set {
                if ((this.DataRecebimentoDDDField.Equals(value) != true)) {
                    this.DataRecebimentoDDDField = value;
                    this.RaisePropertyChanged("DataRecebimentoDDD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDSeloDevolvidoItem {
            get {
                return this.IDSeloDevolvidoItemField;
            }
            set {
                if ((this.IDSeloDevolvidoItemField.Equals(value) != true)) {
                    this.IDSeloDevolvidoItemField = value;
                    this.RaisePropertyChanged("IDSeloDevolvidoItem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDSeloRecebidoItem {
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
        public int IDSituacaoDevolucaoItem {
            get {
                return this.IDSituacaoDevolucaoItemField;
            }
            set {
                if ((this.IDSituacaoDevolucaoItemField.Equals(value) != true)) {
                    this.IDSituacaoDevolucaoItemField = value;
                    this.RaisePropertyChanged("IDSituacaoDevolucaoItem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDTipoSeloDDD {
            get {
                return this.IDTipoSeloDDDField;
            }
            set {
                if ((this.IDTipoSeloDDDField.Equals(value) != true)) {
                    this.IDTipoSeloDDDField = value;
                    this.RaisePropertyChanged("IDTipoSeloDDD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDUsuarioDevolucao {
            get {
                return this.IDUsuarioDevolucaoField;
            }
            set {
                if ((this.IDUsuarioDevolucaoField.Equals(value) != true)) {
                    this.IDUsuarioDevolucaoField = value;
                    this.RaisePropertyChanged("IDUsuarioDevolucao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDUsuarioFornecedorEnvioDDD {
            get {
                return this.IDUsuarioFornecedorEnvioDDDField;
            }
            set {
                if ((this.IDUsuarioFornecedorEnvioDDDField.Equals(value) != true)) {
                    this.IDUsuarioFornecedorEnvioDDDField = value;
                    this.RaisePropertyChanged("IDUsuarioFornecedorEnvioDDD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDUsuarioRecebimentoDDD {
            get {
                return this.IDUsuarioRecebimentoDDDField;
            }
            set {
                if ((this.IDUsuarioRecebimentoDDDField.Equals(value) != true)) {
                    this.IDUsuarioRecebimentoDDDField = value;
                    this.RaisePropertyChanged("IDUsuarioRecebimentoDDD");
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
        public string QuantidadeEstampaAtendidoDDD {
            get {
                return this.QuantidadeEstampaAtendidoDDDField;
            }
            set {
                if ((object.ReferenceEquals(this.QuantidadeEstampaAtendidoDDDField, value) != true)) {
                    this.QuantidadeEstampaAtendidoDDDField = value;
                    this.RaisePropertyChanged("QuantidadeEstampaAtendidoDDD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int QuantidadeEstampaDevolucao {
            get {
                return this.QuantidadeEstampaDevolucaoField;
            }
            set {
                if ((this.QuantidadeEstampaDevolucaoField.Equals(value) != true)) {
                    this.QuantidadeEstampaDevolucaoField = value;
                    this.RaisePropertyChanged("QuantidadeEstampaDevolucao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SeloRecebidoItem SeloRecebidoItem {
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
        public TALNOBEX.Apolo.GifJudicial.SituacaoDevolucaoItem SituacaoDevolucaoItem {
            get {
                return this.SituacaoDevolucaoItemField;
            }
            set {
                if ((object.ReferenceEquals(this.SituacaoDevolucaoItemField, value) != true)) {
                    this.SituacaoDevolucaoItemField = value;
                    this.RaisePropertyChanged("SituacaoDevolucaoItem");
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
