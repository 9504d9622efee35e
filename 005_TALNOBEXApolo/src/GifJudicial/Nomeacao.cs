#pragma warning disable 1591

namespace TALNOBEX.Apolo.GifJudicial {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Nomeacao", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class Nomeacao : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CaixaArquivamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataAtoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataDesligamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataEntradaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataFeriasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataPosseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataPublicacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataUltimoDiaTrabalhoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> IDDesligamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDNomeacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDPessoaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSequenciaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDTipoDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> IDTipoInvestiduraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDTipoMotivoDesligamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> IDTipoPessoaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NumeroAtoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NumeroDocumentoDesligamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoDesligamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoNomeacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrgaoPublicacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.PessoaServentia PessoaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Serventia ServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.TipoDocumento TipoDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.TipoInvestidura TipoInvestiduraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.TipoPessoa TipoPessoaField;
        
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
        public System.Nullable<System.DateTime> DataAto {
            get {
                return this.DataAtoField;
            }
            set {
                if ((this.DataAtoField.Equals(value) != true)) {
                    this.DataAtoField = value;
                    this.RaisePropertyChanged("DataAto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataDesligamento {
            get {
                return this.DataDesligamentoField;
            }
            set {
                if ((this.DataDesligamentoField.Equals(value) != true)) {
                    this.DataDesligamentoField = value;
                    this.RaisePropertyChanged("DataDesligamento");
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
        public System.DateTime DataEntrada {
            get {
                return this.DataEntradaField;
            }
            set {
                if ((this.DataEntradaField.Equals(value) != true)) {
                    this.DataEntradaField = value;
                    this.RaisePropertyChanged("DataEntrada");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataFerias {
            get {
                return this.DataFeriasField;
            }
            set {
                if ((this.DataFeriasField.Equals(value) != true)) {
                    this.DataFeriasField = value;
                    this.RaisePropertyChanged("DataFerias");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataPosse {
            get {
                return this.DataPosseField;
            }
            set {
                if ((this.DataPosseField.Equals(value) != true)) {
                    this.DataPosseField = value;
                    this.RaisePropertyChanged("DataPosse");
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
        public System.Nullable<System.DateTime> DataUltimoDiaTrabalho {
            get {
                return this.DataUltimoDiaTrabalhoField;
            }
            set {
                if ((this.DataUltimoDiaTrabalhoField.Equals(value) != true)) {
                    this.DataUltimoDiaTrabalhoField = value;
                    this.RaisePropertyChanged("DataUltimoDiaTrabalho");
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
        public System.Nullable<short> IDDesligamento {
            get {
                return this.IDDesligamentoField;
            }
            set {
                if ((this.IDDesligamentoField.Equals(value) != true)) {
                    this.IDDesligamentoField = value;
                    this.RaisePropertyChanged("IDDesligamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDNomeacao {
            get {
                return this.IDNomeacaoField;
            }
            set {
                if ((this.IDNomeacaoField.Equals(value) != true)) {
                    this.IDNomeacaoField = value;
                    this.RaisePropertyChanged("IDNomeacao");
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
        public System.Nullable<short> IDTipoInvestidura {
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
        public System.Nullable<int> IDTipoMotivoDesligamento {
            get {
                return this.IDTipoMotivoDesligamentoField;
            }
            set {
                if ((this.IDTipoMotivoDesligamentoField.Equals(value) != true)) {
                    this.IDTipoMotivoDesligamentoField = value;
                    this.RaisePropertyChanged("IDTipoMotivoDesligamento");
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
        public System.Nullable<int> NumeroAto {
            get {
                return this.NumeroAtoField;
            }
            set {
                if ((this.NumeroAtoField.Equals(value) != true)) {
                    this.NumeroAtoField = value;
                    this.RaisePropertyChanged("NumeroAto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroDocumento {
            get {
                return this.NumeroDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroDocumentoField, value) != true)) {
                    this.NumeroDocumentoField = value;
                    this.RaisePropertyChanged("NumeroDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NumeroDocumentoDesligamento {
            get {
                return this.NumeroDocumentoDesligamentoField;
            }
            set {
                if ((this.NumeroDocumentoDesligamentoField.Equals(value) != true)) {
                    this.NumeroDocumentoDesligamentoField = value;
                    this.RaisePropertyChanged("NumeroDocumentoDesligamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ObservacaoDesligamento {
            get {
                return this.ObservacaoDesligamentoField;
            }
            set {
                if ((object.ReferenceEquals(this.ObservacaoDesligamentoField, value) != true)) {
                    this.ObservacaoDesligamentoField = value;
                    this.RaisePropertyChanged("ObservacaoDesligamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ObservacaoNomeacao {
            get {
                return this.ObservacaoNomeacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.ObservacaoNomeacaoField, value) != true)) {
                    this.ObservacaoNomeacaoField = value;
                    this.RaisePropertyChanged("ObservacaoNomeacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrgaoPublicacao {
            get {
                return this.OrgaoPublicacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.OrgaoPublicacaoField, value) != true)) {
                    this.OrgaoPublicacaoField = value;
                    this.RaisePropertyChanged("OrgaoPublicacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.PessoaServentia PessoaServentia {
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
        public TALNOBEX.Apolo.GifJudicial.Serventia Serventia {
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
        public TALNOBEX.Apolo.GifJudicial.TipoDocumento TipoDocumento {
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
        public TALNOBEX.Apolo.GifJudicial.TipoInvestidura TipoInvestidura {
            get {
                return this.TipoInvestiduraField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoInvestiduraField, value) != true)) {
                    this.TipoInvestiduraField = value;
                    this.RaisePropertyChanged("TipoInvestidura");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.TipoPessoa TipoPessoa {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Parcelamento", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class Parcelamento : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataParcelamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Declaracao[] DeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDParcelamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDPesquisaRespostaDDDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDPessoalSGPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSequenciaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte IDSituacaoParcelamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.ItemParcelamento[] ItemParcelamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QuantidadeParcelasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Serventia ServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SituacaoParcelamento SituacaoParcelamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorParcelamentoField;
        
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
        public System.DateTime DataParcelamento {
            get {
                return this.DataParcelamentoField;
            }
            set {
                if ((this.DataParcelamentoField.Equals(value) != true)) {
                    this.DataParcelamentoField = value;
                    this.RaisePropertyChanged("DataParcelamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.Declaracao[] Declaracao {
            get {
                return this.DeclaracaoField;
            }
            set {
                if ((object.ReferenceEquals(this.DeclaracaoField, value) != true)) {
                    this.DeclaracaoField = value;
                    this.RaisePropertyChanged("Declaracao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDParcelamento {
            get {
                return this.IDParcelamentoField;
            }
            set {
                if ((this.IDParcelamentoField.Equals(value) != true)) {
                    this.IDParcelamentoField = value;
                    this.RaisePropertyChanged("IDParcelamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDPesquisaRespostaDDD {
            get {
                return this.IDPesquisaRespostaDDDField;
            }
            set {
                if ((this.IDPesquisaRespostaDDDField.Equals(value) != true)) {
                    this.IDPesquisaRespostaDDDField = value;
                    this.RaisePropertyChanged("IDPesquisaRespostaDDD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDPessoalSGP {
            get {
                return this.IDPessoalSGPField;
            }
            set {
                if ((this.IDPessoalSGPField.Equals(value) != true)) {
                    this.IDPessoalSGPField = value;
                    this.RaisePropertyChanged("IDPessoalSGP");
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
        public byte IDSituacaoParcelamento {
            get {
                return this.IDSituacaoParcelamentoField;
            }
            set {
                if ((this.IDSituacaoParcelamentoField.Equals(value) != true)) {
                    this.IDSituacaoParcelamentoField = value;
                    this.RaisePropertyChanged("IDSituacaoParcelamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.ItemParcelamento[] ItemParcelamento {
            get {
                return this.ItemParcelamentoField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemParcelamentoField, value) != true)) {
                    this.ItemParcelamentoField = value;
                    this.RaisePropertyChanged("ItemParcelamento");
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
        public int QuantidadeParcelas {
            get {
                return this.QuantidadeParcelasField;
            }
            set {
                if ((this.QuantidadeParcelasField.Equals(value) != true)) {
                    this.QuantidadeParcelasField = value;
                    this.RaisePropertyChanged("QuantidadeParcelas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.Serventia Serventia {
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
        public TALNOBEX.Apolo.GifJudicial.SituacaoParcelamento SituacaoParcelamento {
            get {
                return this.SituacaoParcelamentoField;
            }
            set {
                if ((object.ReferenceEquals(this.SituacaoParcelamentoField, value) != true)) {
                    this.SituacaoParcelamentoField = value;
                    this.RaisePropertyChanged("SituacaoParcelamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorParcelamento {
            get {
                return this.ValorParcelamentoField;
            }
            set {
                if ((this.ValorParcelamentoField.Equals(value) != true)) {
                    this.ValorParcelamentoField = value;
                    this.RaisePropertyChanged("ValorParcelamento");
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

#pragma warning restore 1591
