namespace TALNOBEX.Apolo.GifJudicial
{
    using System.Runtime.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AtoSeloDigitalPrevia", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public partial class AtoSeloDigitalPrevia : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AtoSeloItemDetalhePrevia[] AtoSeloItemDetalhePreviaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataProtocoloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataRealizacaoAtoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataRecebimentoAtoPosteriorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FolhaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDAtoSeloDigitalPreviaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDLoteSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSeloDigitalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDTipoAtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> IDTipoDeclaracaoAuxiliarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDUsuarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentificadorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LivroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> LoteAnuladoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.LoteSelo LoteSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MicroPequenaEmpresaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProtocoloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloDigital SeloDigitalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloFisicoDigitalPrevia[] SeloFisicoDigitalPreviaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.TipoAtoSelo TipoAtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.TipoDeclaracaoAuxiliar TipoDeclaracaoAuxiliarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorTotalAtoField;
        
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
        public TALNOBEX.Apolo.GifJudicial.AtoSeloItemDetalhePrevia[] AtoSeloItemDetalhePrevia {
            get {
                return this.AtoSeloItemDetalhePreviaField;
            }
            set {
                if ((object.ReferenceEquals(this.AtoSeloItemDetalhePreviaField, value) != true)) {
                    this.AtoSeloItemDetalhePreviaField = value;
                    this.RaisePropertyChanged("AtoSeloItemDetalhePrevia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataProtocolo {
            get {
                return this.DataProtocoloField;
            }
            set {
                if ((this.DataProtocoloField.Equals(value) != true)) {
                    this.DataProtocoloField = value;
                    this.RaisePropertyChanged("DataProtocolo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataRealizacaoAto {
            get {
                return this.DataRealizacaoAtoField;
            }
            set {
                if ((this.DataRealizacaoAtoField.Equals(value) != true)) {
                    this.DataRealizacaoAtoField = value;
                    this.RaisePropertyChanged("DataRealizacaoAto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataRecebimentoAtoPosterior {
            get {
                return this.DataRecebimentoAtoPosteriorField;
            }
            set {
                if ((this.DataRecebimentoAtoPosteriorField.Equals(value) != true)) {
                    this.DataRecebimentoAtoPosteriorField = value;
                    this.RaisePropertyChanged("DataRecebimentoAtoPosterior");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Folha {
            get {
                return this.FolhaField;
            }
            set {
                if ((object.ReferenceEquals(this.FolhaField, value) != true)) {
                    this.FolhaField = value;
                    this.RaisePropertyChanged("Folha");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDAtoSeloDigitalPrevia {
            get {
                return this.IDAtoSeloDigitalPreviaField;
            }
            set {
                if ((this.IDAtoSeloDigitalPreviaField.Equals(value) != true)) {
                    this.IDAtoSeloDigitalPreviaField = value;
                    this.RaisePropertyChanged("IDAtoSeloDigitalPrevia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDLoteSelo {
            get {
                return this.IDLoteSeloField;
            }
            set {
                if ((this.IDLoteSeloField.Equals(value) != true)) {
                    this.IDLoteSeloField = value;
                    this.RaisePropertyChanged("IDLoteSelo");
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
        public int IDServentia {
            get {
                return this.IDServentiaField;
            }
            set {
                if ((this.IDServentiaField.Equals(value) != true)) {
                    this.IDServentiaField = value;
                    this.RaisePropertyChanged("IDServentia");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> IDTipoDeclaracaoAuxiliar {
            get {
                return this.IDTipoDeclaracaoAuxiliarField;
            }
            set {
                if ((this.IDTipoDeclaracaoAuxiliarField.Equals(value) != true)) {
                    this.IDTipoDeclaracaoAuxiliarField = value;
                    this.RaisePropertyChanged("IDTipoDeclaracaoAuxiliar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDUsuario {
            get {
                return this.IDUsuarioField;
            }
            set {
                if ((this.IDUsuarioField.Equals(value) != true)) {
                    this.IDUsuarioField = value;
                    this.RaisePropertyChanged("IDUsuario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Identificador {
            get {
                return this.IdentificadorField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentificadorField, value) != true)) {
                    this.IdentificadorField = value;
                    this.RaisePropertyChanged("Identificador");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Livro {
            get {
                return this.LivroField;
            }
            set {
                if ((object.ReferenceEquals(this.LivroField, value) != true)) {
                    this.LivroField = value;
                    this.RaisePropertyChanged("Livro");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> LoteAnulado {
            get {
                return this.LoteAnuladoField;
            }
            set {
                if ((this.LoteAnuladoField.Equals(value) != true)) {
                    this.LoteAnuladoField = value;
                    this.RaisePropertyChanged("LoteAnulado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.LoteSelo LoteSelo {
            get {
                return this.LoteSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.LoteSeloField, value) != true)) {
                    this.LoteSeloField = value;
                    this.RaisePropertyChanged("LoteSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MicroPequenaEmpresa {
            get {
                return this.MicroPequenaEmpresaField;
            }
            set {
                if ((this.MicroPequenaEmpresaField.Equals(value) != true)) {
                    this.MicroPequenaEmpresaField = value;
                    this.RaisePropertyChanged("MicroPequenaEmpresa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Protocolo {
            get {
                return this.ProtocoloField;
            }
            set {
                if ((object.ReferenceEquals(this.ProtocoloField, value) != true)) {
                    this.ProtocoloField = value;
                    this.RaisePropertyChanged("Protocolo");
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
        public TALNOBEX.Apolo.GifJudicial.SeloFisicoDigitalPrevia[] SeloFisicoDigitalPrevia {
            get {
                return this.SeloFisicoDigitalPreviaField;
            }
            set {
                if ((object.ReferenceEquals(this.SeloFisicoDigitalPreviaField, value) != true)) {
                    this.SeloFisicoDigitalPreviaField = value;
                    this.RaisePropertyChanged("SeloFisicoDigitalPrevia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.TipoAtoSelo TipoAtoSelo {
            get {
                return this.TipoAtoSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoAtoSeloField, value) != true)) {
                    this.TipoAtoSeloField = value;
                    this.RaisePropertyChanged("TipoAtoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.TipoDeclaracaoAuxiliar TipoDeclaracaoAuxiliar {
            get {
                return this.TipoDeclaracaoAuxiliarField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoDeclaracaoAuxiliarField, value) != true)) {
                    this.TipoDeclaracaoAuxiliarField = value;
                    this.RaisePropertyChanged("TipoDeclaracaoAuxiliar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorTotalAto {
            get {
                return this.ValorTotalAtoField;
            }
            set {
                if ((this.ValorTotalAtoField.Equals(value) != true)) {
                    this.ValorTotalAtoField = value;
                    this.RaisePropertyChanged("ValorTotalAto");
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
