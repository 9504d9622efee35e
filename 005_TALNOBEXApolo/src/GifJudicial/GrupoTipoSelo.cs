namespace TALNOBEX.Apolo.GifJudicial {

    using System.Runtime.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GrupoTipoSelo", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public class GrupoTipoSelo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoGrupoTipoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdGrupoTipoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TipoSelo[] TipoSeloField;
        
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
        public string DescricaoGrupoTipoSelo {
            get {
                return this.DescricaoGrupoTipoSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoGrupoTipoSeloField, value) != true)) {
                    this.DescricaoGrupoTipoSeloField = value;
                    this.RaisePropertyChanged("DescricaoGrupoTipoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdGrupoTipoSelo {
            get {
                return this.IdGrupoTipoSeloField;
            }
            set {
                if ((this.IdGrupoTipoSeloField.Equals(value) != true)) {
                    this.IdGrupoTipoSeloField = value;
                    this.RaisePropertyChanged("IdGrupoTipoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TipoSelo[] TipoSelo {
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
