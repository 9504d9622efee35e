namespace TALNOBEX.Apolo.GifJudicial {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SituacaoServentia", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class SituacaoServentia : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.CMServentia[] CMServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoSituacaoServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDSituacaoServentiaField;
        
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
        public string DescricaoSituacaoServentia {
            get {
                return this.DescricaoSituacaoServentiaField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoSituacaoServentiaField, value) != true)) {
                    this.DescricaoSituacaoServentiaField = value;
                    this.RaisePropertyChanged("DescricaoSituacaoServentia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short IDSituacaoServentia {
            get {
                return this.IDSituacaoServentiaField;
            }
            set {
                if ((this.IDSituacaoServentiaField.Equals(value) != true)) {
                    this.IDSituacaoServentiaField = value;
                    this.RaisePropertyChanged("IDSituacaoServentia");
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
