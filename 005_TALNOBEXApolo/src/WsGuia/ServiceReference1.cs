namespace TALNOBEX.Apolo.WsGuia {
    using System.Runtime.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceGuia", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Service.P" +
        "rivado.Arrecadacao")]
    [System.SerializableAttribute()]
    public class ServiceGuia : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessageField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ResultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.WsGuia.GuiaArrecadacao guiaArrecadacaoField;
        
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
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageField, value) != true)) {
                    this.MessageField = value;
                    this.RaisePropertyChanged("Message");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Result {
            get {
                return this.ResultField;
            }
            set {
                if ((this.ResultField.Equals(value) != true)) {
                    this.ResultField = value;
                    this.RaisePropertyChanged("Result");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.WsGuia.GuiaArrecadacao guiaArrecadacao {
            get {
                return this.guiaArrecadacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.guiaArrecadacaoField, value) != true)) {
                    this.guiaArrecadacaoField = value;
                    this.RaisePropertyChanged("guiaArrecadacao");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GuiaArrecadacao", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Core.ModuloA" +
        "rrecadacao.Entity")]
    [System.SerializableAttribute()]
    public class GuiaArrecadacao : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.WsGuia.ArrecadacaoVo ArrecadacaoVoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.WsGuia.GuiaVo GuiaVoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsArrecadadaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MensagemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.WsGuia.TipoSituacaoArrecadacao SituacaoGuiaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TipoErroField;
        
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
        public TALNOBEX.Apolo.WsGuia.ArrecadacaoVo ArrecadacaoVo {
            get {
                return this.ArrecadacaoVoField;
            }
            set {
                if ((object.ReferenceEquals(this.ArrecadacaoVoField, value) != true)) {
                    this.ArrecadacaoVoField = value;
                    this.RaisePropertyChanged("ArrecadacaoVo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.WsGuia.GuiaVo GuiaVo {
            get {
                return this.GuiaVoField;
            }
            set {
                if ((object.ReferenceEquals(this.GuiaVoField, value) != true)) {
                    this.GuiaVoField = value;
                    this.RaisePropertyChanged("GuiaVo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsArrecadada {
            get {
                return this.IsArrecadadaField;
            }
            set {
                if ((this.IsArrecadadaField.Equals(value) != true)) {
                    this.IsArrecadadaField = value;
                    this.RaisePropertyChanged("IsArrecadada");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mensagem {
            get {
                return this.MensagemField;
            }
            set {
                if ((object.ReferenceEquals(this.MensagemField, value) != true)) {
                    this.MensagemField = value;
                    this.RaisePropertyChanged("Mensagem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.WsGuia.TipoSituacaoArrecadacao SituacaoGuia {
            get {
                return this.SituacaoGuiaField;
            }
            set {
                if ((this.SituacaoGuiaField.Equals(value) != true)) {
                    this.SituacaoGuiaField = value;
                    this.RaisePropertyChanged("SituacaoGuia");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TipoErro {
            get {
                return this.TipoErroField;
            }
            set {
                if ((this.TipoErroField.Equals(value) != true)) {
                    this.TipoErroField = value;
                    this.RaisePropertyChanged("TipoErro");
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
