namespace TALNOBEX.Apolo.GifJudicial {
    using System.Runtime.Serialization;
    using System;
    using System.Diagnostics.CodeAnalysis;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AnotacaoPreposto", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public partial class AnotacaoPreposto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AnotacaoPreposto AnotacaoPreposto1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AnotacaoPreposto AnotacaoPreposto2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AnotacaoPrepostoArquivo[] AnotacaoPrepostoArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ArquivadoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AssuntoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CodigoComarcaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CodigoVaraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Curso CursoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataDecisaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataPublicacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> EmAndamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> FuncionalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> GrupoAnotacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDAnotacaoPrepostoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDCursoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDPessoaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDTipoAnotacaoPrepostoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDTipoPenalidadeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroPortariaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroProcessoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PeriodoFinalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PeriodoInicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PessoaServentia PessoaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PorQuemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> PossuiPenalidadeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> SemDecisaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TipoPenalidade TipoPenalidadeField;
        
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
        public AnotacaoPreposto AnotacaoPreposto1 {
            get {
                return this.AnotacaoPreposto1Field;
            }
            set {
                if ((object.ReferenceEquals(this.AnotacaoPreposto1Field, value) != true)) {
                    this.AnotacaoPreposto1Field = value;
                    this.RaisePropertyChanged("AnotacaoPreposto1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AnotacaoPreposto AnotacaoPreposto2 {
            get {
                return this.AnotacaoPreposto2Field;
            }
            set {
                if ((object.ReferenceEquals(this.AnotacaoPreposto2Field, value) != true)) {
                    this.AnotacaoPreposto2Field = value;
                    this.RaisePropertyChanged("AnotacaoPreposto2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AnotacaoPrepostoArquivo[] AnotacaoPrepostoArquivo {
            get {
                return this.AnotacaoPrepostoArquivoField;
            }
            set {
                if ((object.ReferenceEquals(this.AnotacaoPrepostoArquivoField, value) != true)) {
                    this.AnotacaoPrepostoArquivoField = value;
                    this.RaisePropertyChanged("AnotacaoPrepostoArquivo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Arquivado {
            get {
                return this.ArquivadoField;
            }
            set {
                if ((this.ArquivadoField.Equals(value) != true)) {
                    this.ArquivadoField = value;
                    this.RaisePropertyChanged("Arquivado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Assunto {
            get {
                return this.AssuntoField;
            }
            set {
                if ((object.ReferenceEquals(this.AssuntoField, value) != true)) {
                    this.AssuntoField = value;
                    this.RaisePropertyChanged("Assunto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CodigoComarca {
            get {
                return this.CodigoComarcaField;
            }
            set {
                if ((this.CodigoComarcaField.Equals(value) != true)) {
                    this.CodigoComarcaField = value;
                    this.RaisePropertyChanged("CodigoComarca");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CodigoVara {
            get {
                return this.CodigoVaraField;
            }
            set {
                if ((this.CodigoVaraField.Equals(value) != true)) {
                    this.CodigoVaraField = value;
                    this.RaisePropertyChanged("CodigoVara");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Curso Curso {
            get {
                return this.CursoField;
            }
            set {
                if ((object.ReferenceEquals(this.CursoField, value) != true)) {
                    this.CursoField = value;
                    this.RaisePropertyChanged("Curso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataDecisao {
            get {
                return this.DataDecisaoField;
            }
            set {
                if ((this.DataDecisaoField.Equals(value) != true)) {
                    this.DataDecisaoField = value;
                    this.RaisePropertyChanged("DataDecisao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataDocumento {
            get {
                return this.DataDocumentoField;
            }
            set {
                if ((this.DataDocumentoField.Equals(value) != true)) {
                    this.DataDocumentoField = value;
                    this.RaisePropertyChanged("DataDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataPublicacao {
            get {
                return this.DataPublicacaoField;
            }
            set {
                if ((this.DataPublicacaoField.Equals(value) != true)) {
                    this.DataPublicacaoField = value;
                    this.RaisePropertyChanged("DataPublicacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descricao {
            get {
                return this.DescricaoField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoField, value) != true)) {
                    this.DescricaoField = value;
                    this.RaisePropertyChanged("Descricao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> EmAndamento {
            get {
                return this.EmAndamentoField;
            }
            set {
                if ((this.EmAndamentoField.Equals(value) != true)) {
                    this.EmAndamentoField = value;
                    this.RaisePropertyChanged("EmAndamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Funcional {
            get {
                return this.FuncionalField;
            }
            set {
                if ((this.FuncionalField.Equals(value) != true)) {
                    this.FuncionalField = value;
                    this.RaisePropertyChanged("Funcional");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> GrupoAnotacao {
            get {
                return this.GrupoAnotacaoField;
            }
            set {
                if ((this.GrupoAnotacaoField.Equals(value) != true)) {
                    this.GrupoAnotacaoField = value;
                    this.RaisePropertyChanged("GrupoAnotacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDAnotacaoPreposto {
            get {
                return this.IDAnotacaoPrepostoField;
            }
            set {
                if ((this.IDAnotacaoPrepostoField.Equals(value) != true)) {
                    this.IDAnotacaoPrepostoField = value;
                    this.RaisePropertyChanged("IDAnotacaoPreposto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDCurso {
            get {
                return this.IDCursoField;
            }
            set {
                if ((this.IDCursoField.Equals(value) != true)) {
                    this.IDCursoField = value;
                    this.RaisePropertyChanged("IDCurso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDPessoaServentia {
            get {
                return this.IDPessoaServentiaField;
            }
            set {
                if ((this.IDPessoaServentiaField.Equals(value) != true)) {
                    this.IDPessoaServentiaField = value;
                    this.RaisePropertyChanged("IDPessoaServentia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDTipoAnotacaoPreposto {
            get {
                return this.IDTipoAnotacaoPrepostoField;
            }
            set {
                if ((this.IDTipoAnotacaoPrepostoField.Equals(value) != true)) {
                    this.IDTipoAnotacaoPrepostoField = value;
                    this.RaisePropertyChanged("IDTipoAnotacaoPreposto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDTipoPenalidade {
            get {
                return this.IDTipoPenalidadeField;
            }
            set {
                if ((this.IDTipoPenalidadeField.Equals(value) != true)) {
                    this.IDTipoPenalidadeField = value;
                    this.RaisePropertyChanged("IDTipoPenalidade");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroPortaria {
            get {
                return this.NumeroPortariaField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroPortariaField, value) != true)) {
                    this.NumeroPortariaField = value;
                    this.RaisePropertyChanged("NumeroPortaria");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroProcesso {
            get {
                return this.NumeroProcessoField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroProcessoField, value) != true)) {
                    this.NumeroProcessoField = value;
                    this.RaisePropertyChanged("NumeroProcesso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PeriodoFinal {
            get {
                return this.PeriodoFinalField;
            }
            set {
                if ((this.PeriodoFinalField.Equals(value) != true)) {
                    this.PeriodoFinalField = value;
                    this.RaisePropertyChanged("PeriodoFinal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PeriodoInicial {
            get {
                return this.PeriodoInicialField;
            }
            set {
                if ((this.PeriodoInicialField.Equals(value) != true)) {
                    this.PeriodoInicialField = value;
                    this.RaisePropertyChanged("PeriodoInicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PessoaServentia PessoaServentia {
            get {
                return this.PessoaServentiaField;
            }
            set {
                if ((object.ReferenceEquals(this.PessoaServentiaField, value) != true)) {
                    this.PessoaServentiaField = value;
                    this.RaisePropertyChanged("PessoaServentia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PorQuem {
            get {
                return this.PorQuemField;
            }
            set {
                if ((object.ReferenceEquals(this.PorQuemField, value) != true)) {
                    this.PorQuemField = value;
                    this.RaisePropertyChanged("PorQuem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> PossuiPenalidade {
            get {
                return this.PossuiPenalidadeField;
            }
            set {
                if ((this.PossuiPenalidadeField.Equals(value) != true)) {
                    this.PossuiPenalidadeField = value;
                    this.RaisePropertyChanged("PossuiPenalidade");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SemDecisao {
            get {
                return this.SemDecisaoField;
            }
            set {
                if ((this.SemDecisaoField.Equals(value) != true)) {
                    this.SemDecisaoField = value;
                    this.RaisePropertyChanged("SemDecisao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TipoPenalidade TipoPenalidade {
            get {
                return this.TipoPenalidadeField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoPenalidadeField, value) != true)) {
                    this.TipoPenalidadeField = value;
                    this.RaisePropertyChanged("TipoPenalidade");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Curso", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public partial class Curso : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AnotacaoPreposto[] AnotacaoPrepostoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CargaHorariaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataFinalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataInicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDCursoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InstituicaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeField;
        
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
        public AnotacaoPreposto[] AnotacaoPreposto {
            get {
                return this.AnotacaoPrepostoField;
            }
            set {
                if ((object.ReferenceEquals(this.AnotacaoPrepostoField, value) != true)) {
                    this.AnotacaoPrepostoField = value;
                    this.RaisePropertyChanged("AnotacaoPreposto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CargaHoraria {
            get {
                return this.CargaHorariaField;
            }
            set {
                if ((object.ReferenceEquals(this.CargaHorariaField, value) != true)) {
                    this.CargaHorariaField = value;
                    this.RaisePropertyChanged("CargaHoraria");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataFinal {
            get {
                return this.DataFinalField;
            }
            set {
                if ((this.DataFinalField.Equals(value) != true)) {
                    this.DataFinalField = value;
                    this.RaisePropertyChanged("DataFinal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataInicial {
            get {
                return this.DataInicialField;
            }
            set {
                if ((this.DataInicialField.Equals(value) != true)) {
                    this.DataInicialField = value;
                    this.RaisePropertyChanged("DataInicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDCurso {
            get {
                return this.IDCursoField;
            }
            set {
                if ((this.IDCursoField.Equals(value) != true)) {
                    this.IDCursoField = value;
                    this.RaisePropertyChanged("IDCurso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Instituicao {
            get {
                return this.InstituicaoField;
            }
            set {
                if ((object.ReferenceEquals(this.InstituicaoField, value) != true)) {
                    this.InstituicaoField = value;
                    this.RaisePropertyChanged("Instituicao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nome {
            get {
                return this.NomeField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeField, value) != true)) {
                    this.NomeField = value;
                    this.RaisePropertyChanged("Nome");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoPenalidade", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public partial class TipoPenalidade : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AnotacaoPreposto[] AnotacaoPrepostoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AtivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDTipoPenalidadeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PenalidadeField;
        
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
        public AnotacaoPreposto[] AnotacaoPreposto {
            get {
                return this.AnotacaoPrepostoField;
            }
            set {
                if ((object.ReferenceEquals(this.AnotacaoPrepostoField, value) != true)) {
                    this.AnotacaoPrepostoField = value;
                    this.RaisePropertyChanged("AnotacaoPreposto");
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
        public int IDTipoPenalidade {
            get {
                return this.IDTipoPenalidadeField;
            }
            set {
                if ((this.IDTipoPenalidadeField.Equals(value) != true)) {
                    this.IDTipoPenalidadeField = value;
                    this.RaisePropertyChanged("IDTipoPenalidade");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Penalidade {
            get {
                return this.PenalidadeField;
            }
            set {
                if ((object.ReferenceEquals(this.PenalidadeField, value) != true)) {
                    this.PenalidadeField = value;
                    this.RaisePropertyChanged("Penalidade");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoDocumento", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public partial class TipoDocumento : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoTipoDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Designacao[] DesignacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Designacao[] Designacao1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDTipoDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nomeacao[] NomeacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PessoaServentia[] PessoaServentiaField;
        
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
        public string DescricaoTipoDocumento {
            get {
                return this.DescricaoTipoDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoTipoDocumentoField, value) != true)) {
                    this.DescricaoTipoDocumentoField = value;
                    this.RaisePropertyChanged("DescricaoTipoDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Designacao[] Designacao {
            get {
                return this.DesignacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.DesignacaoField, value) != true)) {
                    this.DesignacaoField = value;
                    this.RaisePropertyChanged("Designacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Designacao[] Designacao1 {
            get {
                return this.Designacao1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Designacao1Field, value) != true)) {
                    this.Designacao1Field = value;
                    this.RaisePropertyChanged("Designacao1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short IDTipoDocumento {
            get {
                return this.IDTipoDocumentoField;
            }
            set {
                if ((this.IDTipoDocumentoField.Equals(value) != true)) {
                    this.IDTipoDocumentoField = value;
                    this.RaisePropertyChanged("IDTipoDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nomeacao[] Nomeacao {
            get {
                return this.NomeacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeacaoField, value) != true)) {
                    this.NomeacaoField = value;
                    this.RaisePropertyChanged("Nomeacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PessoaServentia[] PessoaServentia {
            get {
                return this.PessoaServentiaField;
            }
            set {
                if ((object.ReferenceEquals(this.PessoaServentiaField, value) != true)) {
                    this.PessoaServentiaField = value;
                    this.RaisePropertyChanged("PessoaServentia");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoInvestidura", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public partial class TipoInvestidura : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoTipoInvestiduraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDTipoInvestiduraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Nomeacao[] NomeacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PessoaServentia[] PessoaServentiaField;
        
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
        public string DescricaoTipoInvestidura {
            get {
                return this.DescricaoTipoInvestiduraField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoTipoInvestiduraField, value) != true)) {
                    this.DescricaoTipoInvestiduraField = value;
                    this.RaisePropertyChanged("DescricaoTipoInvestidura");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short IDTipoInvestidura {
            get {
                return this.IDTipoInvestiduraField;
            }
            set {
                if ((this.IDTipoInvestiduraField.Equals(value) != true)) {
                    this.IDTipoInvestiduraField = value;
                    this.RaisePropertyChanged("IDTipoInvestidura");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nomeacao[] Nomeacao {
            get {
                return this.NomeacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeacaoField, value) != true)) {
                    this.NomeacaoField = value;
                    this.RaisePropertyChanged("Nomeacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PessoaServentia[] PessoaServentia {
            get {
                return this.PessoaServentiaField;
            }
            set {
                if ((object.ReferenceEquals(this.PessoaServentiaField, value) != true)) {
                    this.PessoaServentiaField = value;
                    this.RaisePropertyChanged("PessoaServentia");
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
