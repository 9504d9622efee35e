namespace TALNOBEX.Apolo.GifJudicial
{
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResultadoAtoSelo", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public partial class ResultadoAtoSelo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AtoSeloItem AtoSeloItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AtoSeloItemDetalhe AtoSeloItemDetalheField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDAtoSeloItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDAtoSeloItemDetalheField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDResultadoAtoSeloField;
        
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
        public TALNOBEX.Apolo.GifJudicial.AtoSeloItem AtoSeloItem {
            get {
                return this.AtoSeloItemField;
            }
            set {
                if ((object.ReferenceEquals(this.AtoSeloItemField, value) != true)) {
                    this.AtoSeloItemField = value;
                    this.RaisePropertyChanged("AtoSeloItem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.AtoSeloItemDetalhe AtoSeloItemDetalhe {
            get {
                return this.AtoSeloItemDetalheField;
            }
            set {
                if ((object.ReferenceEquals(this.AtoSeloItemDetalheField, value) != true)) {
                    this.AtoSeloItemDetalheField = value;
                    this.RaisePropertyChanged("AtoSeloItemDetalhe");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDAtoSeloItem {
            get {
                return this.IDAtoSeloItemField;
            }
            set {
                if ((this.IDAtoSeloItemField.Equals(value) != true)) {
                    this.IDAtoSeloItemField = value;
                    this.RaisePropertyChanged("IDAtoSeloItem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDAtoSeloItemDetalhe {
            get {
                return this.IDAtoSeloItemDetalheField;
            }
            set {
                if ((this.IDAtoSeloItemDetalheField.Equals(value) != true)) {
                    this.IDAtoSeloItemDetalheField = value;
                    this.RaisePropertyChanged("IDAtoSeloItemDetalhe");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDResultadoAtoSelo {
            get {
                return this.IDResultadoAtoSeloField;
            }
            set {
                if ((this.IDResultadoAtoSeloField.Equals(value) != true)) {
                    this.IDResultadoAtoSeloField = value;
                    this.RaisePropertyChanged("IDResultadoAtoSelo");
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
