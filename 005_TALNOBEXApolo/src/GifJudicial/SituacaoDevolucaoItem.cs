namespace TALNOBEX.Apolo.GifJudicial {

    using System.Runtime.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SituacaoDevolucaoItem", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public class SituacaoDevolucaoItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoSituacaoDevolucaoItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSituacaoDevolucaoItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SeloDevolvidoItem[] SeloDevolvidoItemField;
        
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
        public string DescricaoSituacaoDevolucaoItem {
            get {
                return this.DescricaoSituacaoDevolucaoItemField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoSituacaoDevolucaoItemField, value) != true)) {
                    this.DescricaoSituacaoDevolucaoItemField = value;
                    this.RaisePropertyChanged("DescricaoSituacaoDevolucaoItem");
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
