namespace TALNOBEX.Apolo.GifJudicial
{
    using System.Runtime.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReservaSelo", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public partial class ReservaSelo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AtivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataHoraInativacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataHoraReservaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDReservaSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSeloDigitalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDUnidadeJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDUsuarioCerberusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDUsuarioCerberusInativacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MotivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloDigital SeloDigitalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.UnidadeJudiciaria UnidadeJudiciariaField;
        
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
        public bool Ativo {
            get {
                return this.AtivoField;
            }
            set {
                if ((this.AtivoField.Equals(value) != true)) {
                    this.AtivoField = value;
                    this.RaisePropertyChanged("Ativo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataHoraInativacao {
            get {
                return this.DataHoraInativacaoField;
            }
            set {
                if ((this.DataHoraInativacaoField.Equals(value) != true)) {
                    this.DataHoraInativacaoField = value;
                    this.RaisePropertyChanged("DataHoraInativacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataHoraReserva {
            get {
                return this.DataHoraReservaField;
            }
            set {
                if ((this.DataHoraReservaField.Equals(value) != true)) {
                    this.DataHoraReservaField = value;
                    this.RaisePropertyChanged("DataHoraReserva");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDReservaSelo {
            get {
                return this.IDReservaSeloField;
            }
            set {
                if ((this.IDReservaSeloField.Equals(value) != true)) {
                    this.IDReservaSeloField = value;
                    this.RaisePropertyChanged("IDReservaSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDSeloDigital {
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
        public int IDUnidadeJudicial {
            get {
                return this.IDUnidadeJudicialField;
            }
            set {
                if ((this.IDUnidadeJudicialField.Equals(value) != true)) {
                    this.IDUnidadeJudicialField = value;
                    this.RaisePropertyChanged("IDUnidadeJudicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDUsuarioCerberus {
            get {
                return this.IDUsuarioCerberusField;
            }
            set {
                if ((this.IDUsuarioCerberusField.Equals(value) != true)) {
                    this.IDUsuarioCerberusField = value;
                    this.RaisePropertyChanged("IDUsuarioCerberus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDUsuarioCerberusInativacao {
            get {
                return this.IDUsuarioCerberusInativacaoField;
            }
            set {
                if ((this.IDUsuarioCerberusInativacaoField.Equals(value) != true)) {
                    this.IDUsuarioCerberusInativacaoField = value;
                    this.RaisePropertyChanged("IDUsuarioCerberusInativacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Motivo {
            get {
                return this.MotivoField;
            }
            set {
                if ((object.ReferenceEquals(this.MotivoField, value) != true)) {
                    this.MotivoField = value;
                    this.RaisePropertyChanged("Motivo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroSelo {
            get {
                return this.NumeroSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroSeloField, value) != true)) {
                    this.NumeroSeloField = value;
                    this.RaisePropertyChanged("NumeroSelo");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.UnidadeJudiciaria UnidadeJudiciaria {
            get {
                return this.UnidadeJudiciariaField;
            }
            set {
                if ((object.ReferenceEquals(this.UnidadeJudiciariaField, value) != true)) {
                    this.UnidadeJudiciariaField = value;
                    this.RaisePropertyChanged("UnidadeJudiciaria");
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
