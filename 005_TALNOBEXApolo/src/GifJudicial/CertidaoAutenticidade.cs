namespace TALNOBEX.Apolo.GifJudicial
{
    using System.Runtime.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CertidaoAutenticidade", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public partial class CertidaoAutenticidade : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodigoControleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataHoraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDCertidaoAutenticidadeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDSeloDigitalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloDigital SeloDigitalField;
        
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
        public string CodigoControle {
            get {
                return this.CodigoControleField;
            }
            set {
                if ((object.ReferenceEquals(this.CodigoControleField, value) != true)) {
                    this.CodigoControleField = value;
                    this.RaisePropertyChanged("CodigoControle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataHora {
            get {
                return this.DataHoraField;
            }
            set {
                if ((this.DataHoraField.Equals(value) != true)) {
                    this.DataHoraField = value;
                    this.RaisePropertyChanged("DataHora");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDCertidaoAutenticidade {
            get {
                return this.IDCertidaoAutenticidadeField;
            }
            set {
                if ((this.IDCertidaoAutenticidadeField.Equals(value) != true)) {
                    this.IDCertidaoAutenticidadeField = value;
                    this.RaisePropertyChanged("IDCertidaoAutenticidade");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDSeloDigital {
            get {
                return this.IDSeloDigitalField;
            }
            set {
                if ((this.IDSeloDigitalField.Equals(value) != true)) {
                    this.IDSeloDigitalField = value;
                    this.RaisePropertyChanged("IDSeloDigital");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SeloDigital SeloDigital {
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
