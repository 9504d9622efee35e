namespace TALNOBEX.Apolo.GifJudicial {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoServentia", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class TipoServentia : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.CMServentia[] CMServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoTipoServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDTipoServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Serventia[] ServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.ServentiaExtensao[] ServentiaExtensaoField;
        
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
        public TALNOBEX.Apolo.GifJudicial.CMServentia[] CMServentia {
            get {
                return this.CMServentiaField;
            }
            set {
                if ((object.ReferenceEquals(this.CMServentiaField, value) != true)) {
                    this.CMServentiaField = value;
                    this.RaisePropertyChanged("CMServentia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescricaoTipoServentia {
            get {
                return this.DescricaoTipoServentiaField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoTipoServentiaField, value) != true)) {
                    this.DescricaoTipoServentiaField = value;
                    this.RaisePropertyChanged("DescricaoTipoServentia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDTipoServentia {
            get {
                return this.IDTipoServentiaField;
            }
            set {
                if ((this.IDTipoServentiaField.Equals(value) != true)) {
                    this.IDTipoServentiaField = value;
                    this.RaisePropertyChanged("IDTipoServentia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.Serventia[] Serventia {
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
        public TALNOBEX.Apolo.GifJudicial.ServentiaExtensao[] ServentiaExtensao {
            get {
                return this.ServentiaExtensaoField;
            }
            set {
                if ((object.ReferenceEquals(this.ServentiaExtensaoField, value) != true)) {
                    this.ServentiaExtensaoField = value;
                    this.RaisePropertyChanged("ServentiaExtensao");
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
