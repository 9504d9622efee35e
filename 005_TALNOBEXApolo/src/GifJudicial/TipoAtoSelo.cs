namespace TALNOBEX.Apolo.GifJudicial
{
    using System.Runtime.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoAtoSelo", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public partial class TipoAtoSelo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AtoSelo[] AtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AtoSeloDigitalPrevia[] AtoSeloDigitalPreviaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.DepositoPrevio[] DepositoPrevioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.DepositoPrevioXml[] DepositoPrevioXmlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoTipoAtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDTipoAtoSeloField;
        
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
        public TALNOBEX.Apolo.GifJudicial.AtoSelo[] AtoSelo {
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
        public TALNOBEX.Apolo.GifJudicial.DepositoPrevioXml[] DepositoPrevioXml {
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
        public string DescricaoTipoAtoSelo {
            get {
                return this.DescricaoTipoAtoSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoTipoAtoSeloField, value) != true)) {
                    this.DescricaoTipoAtoSeloField = value;
                    this.RaisePropertyChanged("DescricaoTipoAtoSelo");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
