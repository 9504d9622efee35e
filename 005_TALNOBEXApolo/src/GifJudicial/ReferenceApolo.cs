namespace TALNOBEX.Apolo.GifJudicial {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Designacao", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public partial class Designacao : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Arquivo ArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CaixaArquivamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataFinalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataInicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataRevogacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DocumentoDesignacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DocumentoRevogacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDesignacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDPessoaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSequenciaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDTipoDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> IDTipoDocumentoRevogacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> IDTipoPessoaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PessoaServentia PessoaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Serventia ServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TipoDocumento TipoDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TipoDocumento TipoDocumento1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TipoPessoa TipoPessoaField;
        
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
        public Arquivo Arquivo {
            get {
                return this.ArquivoField;
            }
            set {
                if ((object.ReferenceEquals(this.ArquivoField, value) != true)) {
                    this.ArquivoField = value;
                    this.RaisePropertyChanged("Arquivo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CaixaArquivamento {
            get {
                return this.CaixaArquivamentoField;
            }
            set {
                if ((object.ReferenceEquals(this.CaixaArquivamentoField, value) != true)) {
                    this.CaixaArquivamentoField = value;
                    this.RaisePropertyChanged("CaixaArquivamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataDocumento {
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
        public System.DateTime DataInicial {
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
        public System.Nullable<System.DateTime> DataRevogacao {
            get {
                return this.DataRevogacaoField;
            }
            set {
                if ((this.DataRevogacaoField.Equals(value) != true)) {
                    this.DataRevogacaoField = value;
                    this.RaisePropertyChanged("DataRevogacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentoDesignacao {
            get {
                return this.DocumentoDesignacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.DocumentoDesignacaoField, value) != true)) {
                    this.DocumentoDesignacaoField = value;
                    this.RaisePropertyChanged("DocumentoDesignacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentoRevogacao {
            get {
                return this.DocumentoRevogacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.DocumentoRevogacaoField, value) != true)) {
                    this.DocumentoRevogacaoField = value;
                    this.RaisePropertyChanged("DocumentoRevogacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDArquivo {
            get {
                return this.IDArquivoField;
            }
            set {
                if ((this.IDArquivoField.Equals(value) != true)) {
                    this.IDArquivoField = value;
                    this.RaisePropertyChanged("IDArquivo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDDesignacao {
            get {
                return this.IDDesignacaoField;
            }
            set {
                if ((this.IDDesignacaoField.Equals(value) != true)) {
                    this.IDDesignacaoField = value;
                    this.RaisePropertyChanged("IDDesignacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDPessoaServentia {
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
        public int IDSequenciaServentia {
            get {
                return this.IDSequenciaServentiaField;
            }
            set {
                if ((this.IDSequenciaServentiaField.Equals(value) != true)) {
                    this.IDSequenciaServentiaField = value;
                    this.RaisePropertyChanged("IDSequenciaServentia");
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
        public System.Nullable<short> IDTipoDocumentoRevogacao {
            get {
                return this.IDTipoDocumentoRevogacaoField;
            }
            set {
                if ((this.IDTipoDocumentoRevogacaoField.Equals(value) != true)) {
                    this.IDTipoDocumentoRevogacaoField = value;
                    this.RaisePropertyChanged("IDTipoDocumentoRevogacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> IDTipoPessoa {
            get {
                return this.IDTipoPessoaField;
            }
            set {
                if ((this.IDTipoPessoaField.Equals(value) != true)) {
                    this.IDTipoPessoaField = value;
                    this.RaisePropertyChanged("IDTipoPessoa");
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
        public Serventia Serventia {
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
        public TipoDocumento TipoDocumento {
            get {
                return this.TipoDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoDocumentoField, value) != true)) {
                    this.TipoDocumentoField = value;
                    this.RaisePropertyChanged("TipoDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TipoDocumento TipoDocumento1 {
            get {
                return this.TipoDocumento1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TipoDocumento1Field, value) != true)) {
                    this.TipoDocumento1Field = value;
                    this.RaisePropertyChanged("TipoDocumento1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TipoPessoa TipoPessoa {
            get {
                return this.TipoPessoaField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoPessoaField, value) != true)) {
                    this.TipoPessoaField = value;
                    this.RaisePropertyChanged("TipoPessoa");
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
namespace TALNOBEX.Apolo.GifJudicial {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GuiaInternet", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public partial class GuiaInternet : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> AnoReferenciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AtoCusta AtoCustaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AtoJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ComarcaCusta ComarcaCustaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataEmissaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataInclusaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataPagamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DespesaBancariaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> IDAtoCustaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDComarcaCustaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDComarcaCustaSequenciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDReceitaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDSequenciaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> IDSituacaoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> IDTipoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> MesReferenciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeAutorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeReuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NumeroGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ReceitaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Receita Receita1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Serventia ServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SituacaoGuia SituacaoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TipoGuia TipoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> ValorCausaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ValorGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ValorPagoField;
        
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
        public System.Nullable<short> AnoReferencia {
            get {
                return this.AnoReferenciaField;
            }
            set {
                if ((this.AnoReferenciaField.Equals(value) != true)) {
                    this.AnoReferenciaField = value;
                    this.RaisePropertyChanged("AnoReferencia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AtoCusta AtoCusta {
            get {
                return this.AtoCustaField;
            }
            set {
                if ((object.ReferenceEquals(this.AtoCustaField, value) != true)) {
                    this.AtoCustaField = value;
                    this.RaisePropertyChanged("AtoCusta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AtoJudicial {
            get {
                return this.AtoJudicialField;
            }
            set {
                if ((object.ReferenceEquals(this.AtoJudicialField, value) != true)) {
                    this.AtoJudicialField = value;
                    this.RaisePropertyChanged("AtoJudicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ComarcaCusta ComarcaCusta {
            get {
                return this.ComarcaCustaField;
            }
            set {
                if ((object.ReferenceEquals(this.ComarcaCustaField, value) != true)) {
                    this.ComarcaCustaField = value;
                    this.RaisePropertyChanged("ComarcaCusta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataEmissao {
            get {
                return this.DataEmissaoField;
            }
            set {
                if ((this.DataEmissaoField.Equals(value) != true)) {
                    this.DataEmissaoField = value;
                    this.RaisePropertyChanged("DataEmissao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataInclusao {
            get {
                return this.DataInclusaoField;
            }
            set {
                if ((this.DataInclusaoField.Equals(value) != true)) {
                    this.DataInclusaoField = value;
                    this.RaisePropertyChanged("DataInclusao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataPagamento {
            get {
                return this.DataPagamentoField;
            }
            set {
                if ((this.DataPagamentoField.Equals(value) != true)) {
                    this.DataPagamentoField = value;
                    this.RaisePropertyChanged("DataPagamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> DespesaBancaria {
            get {
                return this.DespesaBancariaField;
            }
            set {
                if ((this.DespesaBancariaField.Equals(value) != true)) {
                    this.DespesaBancariaField = value;
                    this.RaisePropertyChanged("DespesaBancaria");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> IDAtoCusta {
            get {
                return this.IDAtoCustaField;
            }
            set {
                if ((this.IDAtoCustaField.Equals(value) != true)) {
                    this.IDAtoCustaField = value;
                    this.RaisePropertyChanged("IDAtoCusta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDComarcaCusta {
            get {
                return this.IDComarcaCustaField;
            }
            set {
                if ((this.IDComarcaCustaField.Equals(value) != true)) {
                    this.IDComarcaCustaField = value;
                    this.RaisePropertyChanged("IDComarcaCusta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDComarcaCustaSequencia {
            get {
                return this.IDComarcaCustaSequenciaField;
            }
            set {
                if ((this.IDComarcaCustaSequenciaField.Equals(value) != true)) {
                    this.IDComarcaCustaSequenciaField = value;
                    this.RaisePropertyChanged("IDComarcaCustaSequencia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDReceita {
            get {
                return this.IDReceitaField;
            }
            set {
                if ((this.IDReceitaField.Equals(value) != true)) {
                    this.IDReceitaField = value;
                    this.RaisePropertyChanged("IDReceita");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDSequenciaServentia {
            get {
                return this.IDSequenciaServentiaField;
            }
            set {
                if ((this.IDSequenciaServentiaField.Equals(value) != true)) {
                    this.IDSequenciaServentiaField = value;
                    this.RaisePropertyChanged("IDSequenciaServentia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDServentia {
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
        public System.Nullable<short> IDSituacaoGuia {
            get {
                return this.IDSituacaoGuiaField;
            }
            set {
                if ((this.IDSituacaoGuiaField.Equals(value) != true)) {
                    this.IDSituacaoGuiaField = value;
                    this.RaisePropertyChanged("IDSituacaoGuia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> IDTipoGuia {
            get {
                return this.IDTipoGuiaField;
            }
            set {
                if ((this.IDTipoGuiaField.Equals(value) != true)) {
                    this.IDTipoGuiaField = value;
                    this.RaisePropertyChanged("IDTipoGuia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> MesReferencia {
            get {
                return this.MesReferenciaField;
            }
            set {
                if ((this.MesReferenciaField.Equals(value) != true)) {
                    this.MesReferenciaField = value;
                    this.RaisePropertyChanged("MesReferencia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeAutor {
            get {
                return this.NomeAutorField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeAutorField, value) != true)) {
                    this.NomeAutorField = value;
                    this.RaisePropertyChanged("NomeAutor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeReu {
            get {
                return this.NomeReuField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeReuField, value) != true)) {
                    this.NomeReuField = value;
                    this.RaisePropertyChanged("NomeReu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NumeroGuia {
            get {
                return this.NumeroGuiaField;
            }
            set {
                if ((this.NumeroGuiaField.Equals(value) != true)) {
                    this.NumeroGuiaField = value;
                    this.RaisePropertyChanged("NumeroGuia");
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
        public System.Nullable<int> Receita {
            get {
                return this.ReceitaField;
            }
            set {
                if ((this.ReceitaField.Equals(value) != true)) {
                    this.ReceitaField = value;
                    this.RaisePropertyChanged("Receita");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Receita Receita1 {
            get {
                return this.Receita1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Receita1Field, value) != true)) {
                    this.Receita1Field = value;
                    this.RaisePropertyChanged("Receita1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Serventia Serventia {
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
        public SituacaoGuia SituacaoGuia {
            get {
                return this.SituacaoGuiaField;
            }
            set {
                if ((object.ReferenceEquals(this.SituacaoGuiaField, value) != true)) {
                    this.SituacaoGuiaField = value;
                    this.RaisePropertyChanged("SituacaoGuia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TipoGuia TipoGuia {
            get {
                return this.TipoGuiaField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoGuiaField, value) != true)) {
                    this.TipoGuiaField = value;
                    this.RaisePropertyChanged("TipoGuia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ValorCausa {
            get {
                return this.ValorCausaField;
            }
            set {
                if ((this.ValorCausaField.Equals(value) != true)) {
                    this.ValorCausaField = value;
                    this.RaisePropertyChanged("ValorCausa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ValorGuia {
            get {
                return this.ValorGuiaField;
            }
            set {
                if ((this.ValorGuiaField.Equals(value) != true)) {
                    this.ValorGuiaField = value;
                    this.RaisePropertyChanged("ValorGuia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ValorPago {
            get {
                return this.ValorPagoField;
            }
            set {
                if ((this.ValorPagoField.Equals(value) != true)) {
                    this.ValorPagoField = value;
                    this.RaisePropertyChanged("ValorPago");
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
namespace TALNOBEX.Apolo.GifJudicial {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MovimentacaoSelo", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public partial class MovimentacaoSelo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataMovimentacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DeclaracaoSelo DeclaracaoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDMovimentacaoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDSeloDevolvidoItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDSeloRecebidoItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDSequenciaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDTipoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QuantidadeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SeloDevolvidoItem SeloDevolvidoItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SeloRecebidoItem SeloRecebidoItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Serventia ServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SituacaoField;
        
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
        public System.DateTime DataMovimentacao {
            get {
                return this.DataMovimentacaoField;
            }
            set {
                if ((this.DataMovimentacaoField.Equals(value) != true)) {
                    this.DataMovimentacaoField = value;
                    this.RaisePropertyChanged("DataMovimentacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DeclaracaoSelo DeclaracaoSelo {
            get {
                return this.DeclaracaoSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.DeclaracaoSeloField, value) != true)) {
                    this.DeclaracaoSeloField = value;
                    this.RaisePropertyChanged("DeclaracaoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDDeclaracao {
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
        public int IDMovimentacaoSelo {
            get {
                return this.IDMovimentacaoSeloField;
            }
            set {
                if ((this.IDMovimentacaoSeloField.Equals(value) != true)) {
                    this.IDMovimentacaoSeloField = value;
                    this.RaisePropertyChanged("IDMovimentacaoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDSeloDevolvidoItem {
            get {
                return this.IDSeloDevolvidoItemField;
            }
            set {
                if ((this.IDSeloDevolvidoItemField.Equals(value) != true)) {
                    this.IDSeloDevolvidoItemField = value;
                    this.RaisePropertyChanged("IDSeloDevolvidoItem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDSeloRecebidoItem {
            get {
                return this.IDSeloRecebidoItemField;
            }
            set {
                if ((this.IDSeloRecebidoItemField.Equals(value) != true)) {
                    this.IDSeloRecebidoItemField = value;
                    this.RaisePropertyChanged("IDSeloRecebidoItem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDSequenciaServentia {
            get {
                return this.IDSequenciaServentiaField;
            }
            set {
                if ((this.IDSequenciaServentiaField.Equals(value) != true)) {
                    this.IDSequenciaServentiaField = value;
                    this.RaisePropertyChanged("IDSequenciaServentia");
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
        public System.Nullable<int> IDTipoSelo {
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
        public int Quantidade {
            get {
                return this.QuantidadeField;
            }
            set {
                if ((this.QuantidadeField.Equals(value) != true)) {
                    this.QuantidadeField = value;
                    this.RaisePropertyChanged("Quantidade");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SeloDevolvidoItem SeloDevolvidoItem {
            get {
                return this.SeloDevolvidoItemField;
            }
            set {
                if ((object.ReferenceEquals(this.SeloDevolvidoItemField, value) != true)) {
                    this.SeloDevolvidoItemField = value;
                    this.RaisePropertyChanged("SeloDevolvidoItem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SeloRecebidoItem SeloRecebidoItem {
            get {
                return this.SeloRecebidoItemField;
            }
            set {
                if ((object.ReferenceEquals(this.SeloRecebidoItemField, value) != true)) {
                    this.SeloRecebidoItemField = value;
                    this.RaisePropertyChanged("SeloRecebidoItem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Serventia Serventia {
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
        public string Situacao {
            get {
                return this.SituacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.SituacaoField, value) != true)) {
                    this.SituacaoField = value;
                    this.RaisePropertyChanged("Situacao");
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
