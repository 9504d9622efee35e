namespace TALNOBEX.Apolo.GifJudicial {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentoLeiAtoNotarial", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public partial class DocumentoLeiAtoNotarial : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AtoComplementar[] AtoComplementarField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AtoComplementar[] AtoComplementar1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AtoDeclaracao[] AtoDeclaracaoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AtoNotarial AtoNotarialField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AtoPosteriorDeposito[] AtoPosteriorDepositoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AtoRelacionado[] AtoRelacionadoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AtoRelacionado[] AtoRelacionado1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AtoSeloItem[] AtoSeloItemField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AtoSeloItemDetalhe[] AtoSeloItemDetalheField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AtoSeloItemDetalhePrevia[] AtoSeloItemDetalhePreviaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DeclaracaoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.DocumentoLei DocumentoLeiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EditavelField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ExigeComplementoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ExigeRelacionamentoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.GrupoAtoNotarial GrupoAtoNotarialField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDAtoNotarialField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDocumentoLeiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDocumentoLeiAtoNotarialField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> IDGrupoAtoNotarialField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDModeloCobrancaFundoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDModeloCobrancaTabelaFField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDusuarioField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IncideField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte MicroPequenaEmpresaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool NotaComplementarField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SeloDigitalField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SeloDigitalSomenteAcompanhadoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SeloFisicoDigitalField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> TabelaFFundoEditavelField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.TipoModeloCobranca TipoModeloCobrancaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.TipoModeloCobranca TipoModeloCobranca1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.VALORES_PROVIMENTO_DDD[] VALORES_PROVIMENTO_DDDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorAtoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ValorFixoField;
        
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
        public TALNOBEX.Apolo.GifJudicial.AtoComplementar[] AtoComplementar {
            get {
                return this.AtoComplementarField;
            }
            set {
                if ((object.ReferenceEquals(this.AtoComplementarField, value) != true)) {
                    this.AtoComplementarField = value;
                    this.RaisePropertyChanged("AtoComplementar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.AtoComplementar[] AtoComplementar1 {
            get {
                return this.AtoComplementar1Field;
            }
            set {
                if ((object.ReferenceEquals(this.AtoComplementar1Field, value) != true)) {
                    this.AtoComplementar1Field = value;
                    this.RaisePropertyChanged("AtoComplementar1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.AtoDeclaracao[] AtoDeclaracao {
            get {
                return this.AtoDeclaracaoField;
            }
            set {
                if ((object.ReferenceEquals(this.AtoDeclaracaoField, value) != true)) {
                    this.AtoDeclaracaoField = value;
                    this.RaisePropertyChanged("AtoDeclaracao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.AtoNotarial AtoNotarial {
            get {
                return this.AtoNotarialField;
            }
            set {
                if ((object.ReferenceEquals(this.AtoNotarialField, value) != true)) {
                    this.AtoNotarialField = value;
                    this.RaisePropertyChanged("AtoNotarial");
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
        public TALNOBEX.Apolo.GifJudicial.AtoRelacionado[] AtoRelacionado {
            get {
                return this.AtoRelacionadoField;
            }
            set {
                if ((object.ReferenceEquals(this.AtoRelacionadoField, value) != true)) {
                    this.AtoRelacionadoField = value;
                    this.RaisePropertyChanged("AtoRelacionado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.AtoRelacionado[] AtoRelacionado1 {
            get {
                return this.AtoRelacionado1Field;
            }
            set {
                if ((object.ReferenceEquals(this.AtoRelacionado1Field, value) != true)) {
                    this.AtoRelacionado1Field = value;
                    this.RaisePropertyChanged("AtoRelacionado1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.AtoSeloItem[] AtoSeloItem {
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
        public TALNOBEX.Apolo.GifJudicial.AtoSeloItemDetalhe[] AtoSeloItemDetalhe {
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
        public bool Declaracao {
            get {
                return this.DeclaracaoField;
            }
            set {
                if ((this.DeclaracaoField.Equals(value) != true)) {
                    this.DeclaracaoField = value;
                    this.RaisePropertyChanged("Declaracao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.DocumentoLei DocumentoLei {
            get {
                return this.DocumentoLeiField;
            }
            set {
                if ((object.ReferenceEquals(this.DocumentoLeiField, value) != true)) {
                    this.DocumentoLeiField = value;
                    this.RaisePropertyChanged("DocumentoLei");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Editavel {
            get {
                return this.EditavelField;
            }
            set {
                if ((this.EditavelField.Equals(value) != true)) {
                    this.EditavelField = value;
                    this.RaisePropertyChanged("Editavel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ExigeComplemento {
            get {
                return this.ExigeComplementoField;
            }
            set {
                if ((this.ExigeComplementoField.Equals(value) != true)) {
                    this.ExigeComplementoField = value;
                    this.RaisePropertyChanged("ExigeComplemento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ExigeRelacionamento {
            get {
                return this.ExigeRelacionamentoField;
            }
            set {
                if ((this.ExigeRelacionamentoField.Equals(value) != true)) {
                    this.ExigeRelacionamentoField = value;
                    this.RaisePropertyChanged("ExigeRelacionamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.GrupoAtoNotarial GrupoAtoNotarial {
            get {
                return this.GrupoAtoNotarialField;
            }
            set {
                if ((object.ReferenceEquals(this.GrupoAtoNotarialField, value) != true)) {
                    this.GrupoAtoNotarialField = value;
                    this.RaisePropertyChanged("GrupoAtoNotarial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDAtoNotarial {
            get {
                return this.IDAtoNotarialField;
            }
            set {
                if ((this.IDAtoNotarialField.Equals(value) != true)) {
                    this.IDAtoNotarialField = value;
                    this.RaisePropertyChanged("IDAtoNotarial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDDocumentoLei {
            get {
                return this.IDDocumentoLeiField;
            }
            set {
                if ((this.IDDocumentoLeiField.Equals(value) != true)) {
                    this.IDDocumentoLeiField = value;
                    this.RaisePropertyChanged("IDDocumentoLei");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDDocumentoLeiAtoNotarial {
            get {
                return this.IDDocumentoLeiAtoNotarialField;
            }
            set {
                if ((this.IDDocumentoLeiAtoNotarialField.Equals(value) != true)) {
                    this.IDDocumentoLeiAtoNotarialField = value;
                    this.RaisePropertyChanged("IDDocumentoLeiAtoNotarial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> IDGrupoAtoNotarial {
            get {
                return this.IDGrupoAtoNotarialField;
            }
            set {
                if ((this.IDGrupoAtoNotarialField.Equals(value) != true)) {
                    this.IDGrupoAtoNotarialField = value;
                    this.RaisePropertyChanged("IDGrupoAtoNotarial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDModeloCobrancaFundo {
            get {
                return this.IDModeloCobrancaFundoField;
            }
            set {
                if ((this.IDModeloCobrancaFundoField.Equals(value) != true)) {
                    this.IDModeloCobrancaFundoField = value;
                    this.RaisePropertyChanged("IDModeloCobrancaFundo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDModeloCobrancaTabelaF {
            get {
                return this.IDModeloCobrancaTabelaFField;
            }
            set {
                if ((this.IDModeloCobrancaTabelaFField.Equals(value) != true)) {
                    this.IDModeloCobrancaTabelaFField = value;
                    this.RaisePropertyChanged("IDModeloCobrancaTabelaF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDusuario {
            get {
                return this.IDusuarioField;
            }
            set {
                if ((this.IDusuarioField.Equals(value) != true)) {
                    this.IDusuarioField = value;
                    this.RaisePropertyChanged("IDusuario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short Incide {
            get {
                return this.IncideField;
            }
            set {
                if ((this.IncideField.Equals(value) != true)) {
                    this.IncideField = value;
                    this.RaisePropertyChanged("Incide");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte MicroPequenaEmpresa {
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
        public bool NotaComplementar {
            get {
                return this.NotaComplementarField;
            }
            set {
                if ((this.NotaComplementarField.Equals(value) != true)) {
                    this.NotaComplementarField = value;
                    this.RaisePropertyChanged("NotaComplementar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SeloDigital {
            get {
                return this.SeloDigitalField;
            }
            set {
                if ((this.SeloDigitalField.Equals(value) != true)) {
                    this.SeloDigitalField = value;
                    this.RaisePropertyChanged("SeloDigital");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SeloDigitalSomenteAcompanhado {
            get {
                return this.SeloDigitalSomenteAcompanhadoField;
            }
            set {
                if ((this.SeloDigitalSomenteAcompanhadoField.Equals(value) != true)) {
                    this.SeloDigitalSomenteAcompanhadoField = value;
                    this.RaisePropertyChanged("SeloDigitalSomenteAcompanhado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SeloFisicoDigital {
            get {
                return this.SeloFisicoDigitalField;
            }
            set {
                if ((this.SeloFisicoDigitalField.Equals(value) != true)) {
                    this.SeloFisicoDigitalField = value;
                    this.RaisePropertyChanged("SeloFisicoDigital");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> TabelaFFundoEditavel {
            get {
                return this.TabelaFFundoEditavelField;
            }
            set {
                if ((this.TabelaFFundoEditavelField.Equals(value) != true)) {
                    this.TabelaFFundoEditavelField = value;
                    this.RaisePropertyChanged("TabelaFFundoEditavel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.TipoModeloCobranca TipoModeloCobranca {
            get {
                return this.TipoModeloCobrancaField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoModeloCobrancaField, value) != true)) {
                    this.TipoModeloCobrancaField = value;
                    this.RaisePropertyChanged("TipoModeloCobranca");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.TipoModeloCobranca TipoModeloCobranca1 {
            get {
                return this.TipoModeloCobranca1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TipoModeloCobranca1Field, value) != true)) {
                    this.TipoModeloCobranca1Field = value;
                    this.RaisePropertyChanged("TipoModeloCobranca1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.VALORES_PROVIMENTO_DDD[] VALORES_PROVIMENTO_DDD {
            get {
                return this.VALORES_PROVIMENTO_DDDField;
            }
            set {
                if ((object.ReferenceEquals(this.VALORES_PROVIMENTO_DDDField, value) != true)) {
                    this.VALORES_PROVIMENTO_DDDField = value;
                    this.RaisePropertyChanged("VALORES_PROVIMENTO_DDD");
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
        public bool ValorFixo {
            get {
                return this.ValorFixoField;
            }
            set {
                if ((this.ValorFixoField.Equals(value) != true)) {
                    this.ValorFixoField = value;
                    this.RaisePropertyChanged("ValorFixo");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="AtoPosteriorRecebido", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public partial class AtoPosteriorRecebido : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AtoDeclaracao AtoDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AtoPosteriorDeposito AtoPosteriorDepositoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataRecebimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.DeclaracaoAuxiliar DeclaracaoAuxiliarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDAtoDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDAtoPosteriorDepositoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDAtoPosteriorRecebidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDeclaracaoAuxiliarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDLoteSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDTipoRecebimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDUsuarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorCobradoRecebidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorFundoRecebidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorTabelaFRecebidoField;
        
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
        public TALNOBEX.Apolo.GifJudicial.AtoDeclaracao AtoDeclaracao {
            get {
                return this.AtoDeclaracaoField;
            }
            set {
                if ((object.ReferenceEquals(this.AtoDeclaracaoField, value) != true)) {
                    this.AtoDeclaracaoField = value;
                    this.RaisePropertyChanged("AtoDeclaracao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.AtoPosteriorDeposito AtoPosteriorDeposito {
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
        public System.DateTime DataRecebimento {
            get {
                return this.DataRecebimentoField;
            }
            set {
                if ((this.DataRecebimentoField.Equals(value) != true)) {
                    this.DataRecebimentoField = value;
                    this.RaisePropertyChanged("DataRecebimento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.DeclaracaoAuxiliar DeclaracaoAuxiliar {
            get {
                return this.DeclaracaoAuxiliarField;
            }
            set {
                if ((object.ReferenceEquals(this.DeclaracaoAuxiliarField, value) != true)) {
                    this.DeclaracaoAuxiliarField = value;
                    this.RaisePropertyChanged("DeclaracaoAuxiliar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDAtoDeclaracao {
            get {
                return this.IDAtoDeclaracaoField;
            }
            set {
                if ((this.IDAtoDeclaracaoField.Equals(value) != true)) {
                    this.IDAtoDeclaracaoField = value;
                    this.RaisePropertyChanged("IDAtoDeclaracao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDAtoPosteriorDeposito {
            get {
                return this.IDAtoPosteriorDepositoField;
            }
            set {
                if ((this.IDAtoPosteriorDepositoField.Equals(value) != true)) {
                    this.IDAtoPosteriorDepositoField = value;
                    this.RaisePropertyChanged("IDAtoPosteriorDeposito");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDAtoPosteriorRecebido {
            get {
                return this.IDAtoPosteriorRecebidoField;
            }
            set {
                if ((this.IDAtoPosteriorRecebidoField.Equals(value) != true)) {
                    this.IDAtoPosteriorRecebidoField = value;
                    this.RaisePropertyChanged("IDAtoPosteriorRecebido");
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
        public int IDTipoRecebimento {
            get {
                return this.IDTipoRecebimentoField;
            }
            set {
                if ((this.IDTipoRecebimentoField.Equals(value) != true)) {
                    this.IDTipoRecebimentoField = value;
                    this.RaisePropertyChanged("IDTipoRecebimento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDUsuario {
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
        public string Observacao {
            get {
                return this.ObservacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.ObservacaoField, value) != true)) {
                    this.ObservacaoField = value;
                    this.RaisePropertyChanged("Observacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorCobradoRecebido {
            get {
                return this.ValorCobradoRecebidoField;
            }
            set {
                if ((this.ValorCobradoRecebidoField.Equals(value) != true)) {
                    this.ValorCobradoRecebidoField = value;
                    this.RaisePropertyChanged("ValorCobradoRecebido");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorFundoRecebido {
            get {
                return this.ValorFundoRecebidoField;
            }
            set {
                if ((this.ValorFundoRecebidoField.Equals(value) != true)) {
                    this.ValorFundoRecebidoField = value;
                    this.RaisePropertyChanged("ValorFundoRecebido");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorTabelaFRecebido {
            get {
                return this.ValorTabelaFRecebidoField;
            }
            set {
                if ((this.ValorTabelaFRecebidoField.Equals(value) != true)) {
                    this.ValorTabelaFRecebidoField = value;
                    this.RaisePropertyChanged("ValorTabelaFRecebido");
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
