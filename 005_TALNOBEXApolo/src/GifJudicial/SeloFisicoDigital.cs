namespace TALNOBEX.Apolo.GifJudicial {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SeloFisicoDigital", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class SeloFisicoDigital : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AtoSelo AtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDAtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSeloFisicoDigitalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDTipoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrefixoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SerieFinalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SerieInicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.TipoSelo TipoSeloField;
        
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
        public TALNOBEX.Apolo.GifJudicial.AtoSelo AtoSelo {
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
        public int IDAtoSelo {
            get {
                return this.IDAtoSeloField;
            }
            set {
                if ((this.IDAtoSeloField.Equals(value) != true)) {
                    this.IDAtoSeloField = value;
                    this.RaisePropertyChanged("IDAtoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDSeloFisicoDigital {
            get {
                return this.IDSeloFisicoDigitalField;
            }
            set {
                if ((this.IDSeloFisicoDigitalField.Equals(value) != true)) {
                    this.IDSeloFisicoDigitalField = value;
                    this.RaisePropertyChanged("IDSeloFisicoDigital");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDTipoSelo {
            get {
                return this.IDTipoSeloField;
            }
            set {
                if ((this.IDTipoSeloField.Equals(value) != true)) {
                    this.IDTipoSeloField = value;
                    this.RaisePropertyChanged("IDTipoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrefixoSelo {
            get {
                return this.PrefixoSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.PrefixoSeloField, value) != true)) {
                    this.PrefixoSeloField = value;
                    this.RaisePropertyChanged("PrefixoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SerieFinal {
            get {
                return this.SerieFinalField;
            }
            set {
                if ((this.SerieFinalField.Equals(value) != true)) {
                    this.SerieFinalField = value;
                    this.RaisePropertyChanged("SerieFinal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SerieInicial {
            get {
                return this.SerieInicialField;
            }
            set {
                if ((this.SerieInicialField.Equals(value) != true)) {
                    this.SerieInicialField = value;
                    this.RaisePropertyChanged("SerieInicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.TipoSelo TipoSelo {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoCancelamentoSelo", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class TipoCancelamentoSelo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AnulacaoAto[] AnulacaoAtoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AtivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoTipoCancelamentoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DigitalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDTipoCancelamentoSeloField;
        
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
        public TALNOBEX.Apolo.GifJudicial.AnulacaoAto[] AnulacaoAto {
            get {
                return this.AnulacaoAtoField;
            }
            set {
                if ((object.ReferenceEquals(this.AnulacaoAtoField, value) != true)) {
                    this.AnulacaoAtoField = value;
                    this.RaisePropertyChanged("AnulacaoAto");
                }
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
        public string DescricaoTipoCancelamentoSelo {
            get {
                return this.DescricaoTipoCancelamentoSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoTipoCancelamentoSeloField, value) != true)) {
                    this.DescricaoTipoCancelamentoSeloField = value;
                    this.RaisePropertyChanged("DescricaoTipoCancelamentoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Digital {
            get {
                return this.DigitalField;
            }
            set {
                if ((this.DigitalField.Equals(value) != true)) {
                    this.DigitalField = value;
                    this.RaisePropertyChanged("Digital");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDTipoCancelamentoSelo {
            get {
                return this.IDTipoCancelamentoSeloField;
            }
            set {
                if ((this.IDTipoCancelamentoSeloField.Equals(value) != true)) {
                    this.IDTipoCancelamentoSeloField = value;
                    this.RaisePropertyChanged("IDTipoCancelamentoSelo");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeclaracaoAuxiliar", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class DeclaracaoAuxiliar : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short AnoDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AtoPosteriorDeposito[] AtoPosteriorDepositoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AtoPosteriorRecebido[] AtoPosteriorRecebidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDeclaracaoAuxiliarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDJusticaTrabalhoDividaAtivaDDDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDServentiaDDDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDTipoAtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDTipoDeclaracaoAuxiliarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte MesDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QuantidadeAtoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> RegistrosValidosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorAtoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ValorDeduzidoEstoqueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorReceberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorRecebidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorRemanescenteField;
        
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
        public short AnoDeclaracao {
            get {
                return this.AnoDeclaracaoField;
            }
            set {
                if ((this.AnoDeclaracaoField.Equals(value) != true)) {
                    this.AnoDeclaracaoField = value;
                    this.RaisePropertyChanged("AnoDeclaracao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.AtoPosteriorDeposito[] AtoPosteriorDeposito {
            get {
                return this.AtoPosteriorDepositoField;
            }
            set {
                if ((object.ReferenceEquals(this.AtoPosteriorDepositoField, value) != true)) {
                    this.AtoPosteriorDepositoField = value;
                    this.RaisePropertyChanged("AtoPosteriorDeposito");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.AtoPosteriorRecebido[] AtoPosteriorRecebido {
            get {
                return this.AtoPosteriorRecebidoField;
            }
            set {
                if ((object.ReferenceEquals(this.AtoPosteriorRecebidoField, value) != true)) {
                    this.AtoPosteriorRecebidoField = value;
                    this.RaisePropertyChanged("AtoPosteriorRecebido");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDDeclaracao {
            get {
                return this.IDDeclaracaoField;
            }
            set {
                if ((this.IDDeclaracaoField.Equals(value) != true)) {
                    this.IDDeclaracaoField = value;
                    this.RaisePropertyChanged("IDDeclaracao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDDeclaracaoAuxiliar {
            get {
                return this.IDDeclaracaoAuxiliarField;
            }
            set {
                if ((this.IDDeclaracaoAuxiliarField.Equals(value) != true)) {
                    this.IDDeclaracaoAuxiliarField = value;
                    this.RaisePropertyChanged("IDDeclaracaoAuxiliar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDJusticaTrabalhoDividaAtivaDDD {
            get {
                return this.IDJusticaTrabalhoDividaAtivaDDDField;
            }
            set {
                if ((this.IDJusticaTrabalhoDividaAtivaDDDField.Equals(value) != true)) {
                    this.IDJusticaTrabalhoDividaAtivaDDDField = value;
                    this.RaisePropertyChanged("IDJusticaTrabalhoDividaAtivaDDD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDServentiaDDD {
            get {
                return this.IDServentiaDDDField;
            }
            set {
                if ((this.IDServentiaDDDField.Equals(value) != true)) {
                    this.IDServentiaDDDField = value;
                    this.RaisePropertyChanged("IDServentiaDDD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDTipoAtoSelo {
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
        public short IDTipoDeclaracaoAuxiliar {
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
        public byte MesDeclaracao {
            get {
                return this.MesDeclaracaoField;
            }
            set {
                if ((this.MesDeclaracaoField.Equals(value) != true)) {
                    this.MesDeclaracaoField = value;
                    this.RaisePropertyChanged("MesDeclaracao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int QuantidadeAto {
            get {
                return this.QuantidadeAtoField;
            }
            set {
                if ((this.QuantidadeAtoField.Equals(value) != true)) {
                    this.QuantidadeAtoField = value;
                    this.RaisePropertyChanged("QuantidadeAto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> RegistrosValidos {
            get {
                return this.RegistrosValidosField;
            }
            set {
                if ((this.RegistrosValidosField.Equals(value) != true)) {
                    this.RegistrosValidosField = value;
                    this.RaisePropertyChanged("RegistrosValidos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorAto {
            get {
                return this.ValorAtoField;
            }
            set {
                if ((this.ValorAtoField.Equals(value) != true)) {
                    this.ValorAtoField = value;
                    this.RaisePropertyChanged("ValorAto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ValorDeduzidoEstoque {
            get {
                return this.ValorDeduzidoEstoqueField;
            }
            set {
                if ((this.ValorDeduzidoEstoqueField.Equals(value) != true)) {
                    this.ValorDeduzidoEstoqueField = value;
                    this.RaisePropertyChanged("ValorDeduzidoEstoque");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorReceber {
            get {
                return this.ValorReceberField;
            }
            set {
                if ((this.ValorReceberField.Equals(value) != true)) {
                    this.ValorReceberField = value;
                    this.RaisePropertyChanged("ValorReceber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorRecebido {
            get {
                return this.ValorRecebidoField;
            }
            set {
                if ((this.ValorRecebidoField.Equals(value) != true)) {
                    this.ValorRecebidoField = value;
                    this.RaisePropertyChanged("ValorRecebido");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorRemanescente {
            get {
                return this.ValorRemanescenteField;
            }
            set {
                if ((this.ValorRemanescenteField.Equals(value) != true)) {
                    this.ValorRemanescenteField = value;
                    this.RaisePropertyChanged("ValorRemanescente");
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
