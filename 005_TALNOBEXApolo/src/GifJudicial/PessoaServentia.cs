namespace TALNOBEX.Apolo.GifJudicial {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PessoaServentia", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public partial class PessoaServentia : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Anotacao[] AnotacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AnotacaoPreposto[] AnotacaoPrepostoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AtivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BairroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CEPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CPFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CTPSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CidadeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CidadeNaturalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataAdmissaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataDemissaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataExpedicaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataFinalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataInicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataNascimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataRGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoHistoricoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoHistoricoRtfField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Designacao[] DesignacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EnderecoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> EstadoCivilField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDPessoaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSequenciaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDServentiaExtensaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> IDTipoDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> IDTipoInvestiduraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDTipoPessoaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDUsuarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeMaeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomePaiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomePessoaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Nomeacao[] NomeacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrgaoExpedidorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrgaoRGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.PessoaServentiaHistorico[] PessoaServentiaHistoricoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Pis_PasepField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ReceberSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloPedidoPessoaServentia[] SeloPedidoPessoaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Serventia ServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.ServentiaExtensao ServentiaExtensaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SexoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> SincronizadoCMBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SolicitarSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Telefone1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Telefone2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.TipoDocumento TipoDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.TipoInvestidura TipoInvestiduraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.TipoPessoa TipoPessoaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TituloEleitoralField;
        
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
        public TALNOBEX.Apolo.GifJudicial.Anotacao[] Anotacao {
            get {
                return this.AnotacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.AnotacaoField, value) != true)) {
                    this.AnotacaoField = value;
                    this.RaisePropertyChanged("Anotacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.AnotacaoPreposto[] AnotacaoPreposto {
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
        public string Bairro {
            get {
                return this.BairroField;
            }
            set {
                if ((object.ReferenceEquals(this.BairroField, value) != true)) {
                    this.BairroField = value;
                    this.RaisePropertyChanged("Bairro");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CEP {
            get {
                return this.CEPField;
            }
            set {
                if ((object.ReferenceEquals(this.CEPField, value) != true)) {
                    this.CEPField = value;
                    this.RaisePropertyChanged("CEP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CPF {
            get {
                return this.CPFField;
            }
            set {
                if ((object.ReferenceEquals(this.CPFField, value) != true)) {
                    this.CPFField = value;
                    this.RaisePropertyChanged("CPF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CTPS {
            get {
                return this.CTPSField;
            }
            set {
                if ((object.ReferenceEquals(this.CTPSField, value) != true)) {
                    this.CTPSField = value;
                    this.RaisePropertyChanged("CTPS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cidade {
            get {
                return this.CidadeField;
            }
            set {
                if ((this.CidadeField.Equals(value) != true)) {
                    this.CidadeField = value;
                    this.RaisePropertyChanged("Cidade");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CidadeNatural {
            get {
                return this.CidadeNaturalField;
            }
            set {
                if ((this.CidadeNaturalField.Equals(value) != true)) {
                    this.CidadeNaturalField = value;
                    this.RaisePropertyChanged("CidadeNatural");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataAdmissao {
            get {
                return this.DataAdmissaoField;
            }
            set {
                if ((this.DataAdmissaoField.Equals(value) != true)) {
                    this.DataAdmissaoField = value;
                    this.RaisePropertyChanged("DataAdmissao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataDemissao {
            get {
                return this.DataDemissaoField;
            }
            set {
                if ((this.DataDemissaoField.Equals(value) != true)) {
                    this.DataDemissaoField = value;
                    this.RaisePropertyChanged("DataDemissao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataExpedicao {
            get {
                return this.DataExpedicaoField;
            }
            set {
                if ((this.DataExpedicaoField.Equals(value) != true)) {
                    this.DataExpedicaoField = value;
                    this.RaisePropertyChanged("DataExpedicao");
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
        public System.Nullable<System.DateTime> DataNascimento {
            get {
                return this.DataNascimentoField;
            }
            set {
                if ((this.DataNascimentoField.Equals(value) != true)) {
                    this.DataNascimentoField = value;
                    this.RaisePropertyChanged("DataNascimento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataRG {
            get {
                return this.DataRGField;
            }
            set {
                if ((this.DataRGField.Equals(value) != true)) {
                    this.DataRGField = value;
                    this.RaisePropertyChanged("DataRG");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescricaoHistorico {
            get {
                return this.DescricaoHistoricoField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoHistoricoField, value) != true)) {
                    this.DescricaoHistoricoField = value;
                    this.RaisePropertyChanged("DescricaoHistorico");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescricaoHistoricoRtf {
            get {
                return this.DescricaoHistoricoRtfField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoHistoricoRtfField, value) != true)) {
                    this.DescricaoHistoricoRtfField = value;
                    this.RaisePropertyChanged("DescricaoHistoricoRtf");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.Designacao[] Designacao {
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
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Endereco {
            get {
                return this.EnderecoField;
            }
            set {
                if ((object.ReferenceEquals(this.EnderecoField, value) != true)) {
                    this.EnderecoField = value;
                    this.RaisePropertyChanged("Endereco");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> EstadoCivil {
            get {
                return this.EstadoCivilField;
            }
            set {
                if ((this.EstadoCivilField.Equals(value) != true)) {
                    this.EstadoCivilField = value;
                    this.RaisePropertyChanged("EstadoCivil");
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
        public System.Nullable<int> IDServentiaExtensao {
            get {
                return this.IDServentiaExtensaoField;
            }
            set {
                if ((this.IDServentiaExtensaoField.Equals(value) != true)) {
                    this.IDServentiaExtensaoField = value;
                    this.RaisePropertyChanged("IDServentiaExtensao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> IDTipoDocumento {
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
        public short IDTipoPessoa {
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
        public string NomeMae {
            get {
                return this.NomeMaeField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeMaeField, value) != true)) {
                    this.NomeMaeField = value;
                    this.RaisePropertyChanged("NomeMae");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomePai {
            get {
                return this.NomePaiField;
            }
            set {
                if ((object.ReferenceEquals(this.NomePaiField, value) != true)) {
                    this.NomePaiField = value;
                    this.RaisePropertyChanged("NomePai");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomePessoa {
            get {
                return this.NomePessoaField;
            }
            set {
                if ((object.ReferenceEquals(this.NomePessoaField, value) != true)) {
                    this.NomePessoaField = value;
                    this.RaisePropertyChanged("NomePessoa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.Nomeacao[] Nomeacao {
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
        public string OrgaoExpedidor {
            get {
                return this.OrgaoExpedidorField;
            }
            set {
                if ((object.ReferenceEquals(this.OrgaoExpedidorField, value) != true)) {
                    this.OrgaoExpedidorField = value;
                    this.RaisePropertyChanged("OrgaoExpedidor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrgaoRG {
            get {
                return this.OrgaoRGField;
            }
            set {
                if ((object.ReferenceEquals(this.OrgaoRGField, value) != true)) {
                    this.OrgaoRGField = value;
                    this.RaisePropertyChanged("OrgaoRG");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.PessoaServentiaHistorico[] PessoaServentiaHistorico {
            get {
                return this.PessoaServentiaHistoricoField;
            }
            set {
                if ((object.ReferenceEquals(this.PessoaServentiaHistoricoField, value) != true)) {
                    this.PessoaServentiaHistoricoField = value;
                    this.RaisePropertyChanged("PessoaServentiaHistorico");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pis_Pasep {
            get {
                return this.Pis_PasepField;
            }
            set {
                if ((object.ReferenceEquals(this.Pis_PasepField, value) != true)) {
                    this.Pis_PasepField = value;
                    this.RaisePropertyChanged("Pis_Pasep");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RG {
            get {
                return this.RGField;
            }
            set {
                if ((object.ReferenceEquals(this.RGField, value) != true)) {
                    this.RGField = value;
                    this.RaisePropertyChanged("RG");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ReceberSelo {
            get {
                return this.ReceberSeloField;
            }
            set {
                if ((this.ReceberSeloField.Equals(value) != true)) {
                    this.ReceberSeloField = value;
                    this.RaisePropertyChanged("ReceberSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SeloPedidoPessoaServentia[] SeloPedidoPessoaServentia {
            get {
                return this.SeloPedidoPessoaServentiaField;
            }
            set {
                if ((object.ReferenceEquals(this.SeloPedidoPessoaServentiaField, value) != true)) {
                    this.SeloPedidoPessoaServentiaField = value;
                    this.RaisePropertyChanged("SeloPedidoPessoaServentia");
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
        public TALNOBEX.Apolo.GifJudicial.ServentiaExtensao ServentiaExtensao {
            get {
                return this.ServentiaExtensaoField;
            }
            set {
                if ((object.ReferenceEquals(this.ServentiaExtensaoField, value) != true)) {
                    this.ServentiaExtensaoField = value;
                    this.RaisePropertyChanged("ServentiaExtensao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sexo {
            get {
                return this.SexoField;
            }
            set {
                if ((object.ReferenceEquals(this.SexoField, value) != true)) {
                    this.SexoField = value;
                    this.RaisePropertyChanged("Sexo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SincronizadoCMB {
            get {
                return this.SincronizadoCMBField;
            }
            set {
                if ((this.SincronizadoCMBField.Equals(value) != true)) {
                    this.SincronizadoCMBField = value;
                    this.RaisePropertyChanged("SincronizadoCMB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SolicitarSelo {
            get {
                return this.SolicitarSeloField;
            }
            set {
                if ((this.SolicitarSeloField.Equals(value) != true)) {
                    this.SolicitarSeloField = value;
                    this.RaisePropertyChanged("SolicitarSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Telefone1 {
            get {
                return this.Telefone1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Telefone1Field, value) != true)) {
                    this.Telefone1Field = value;
                    this.RaisePropertyChanged("Telefone1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Telefone2 {
            get {
                return this.Telefone2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Telefone2Field, value) != true)) {
                    this.Telefone2Field = value;
                    this.RaisePropertyChanged("Telefone2");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TituloEleitoral {
            get {
                return this.TituloEleitoralField;
            }
            set {
                if ((object.ReferenceEquals(this.TituloEleitoralField, value) != true)) {
                    this.TituloEleitoralField = value;
                    this.RaisePropertyChanged("TituloEleitoral");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ReceitaDespesa", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public partial class ReceitaDespesa : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short AnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Arquivo ArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataEnvioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataReEnvioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IdArquivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdReceitaDespesaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdSequenciaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdSituacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdUsuarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JustificativaAtrasoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short MesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Serventia ServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SituacaoReceitaDespesa SituacaoReceitaDespesaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorDespesaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorReceitaField;
        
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
        public short Ano {
            get {
                return this.AnoField;
            }
            set {
                if ((this.AnoField.Equals(value) != true)) {
                    this.AnoField = value;
                    this.RaisePropertyChanged("Ano");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.Arquivo Arquivo {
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
        public System.DateTime DataEnvio {
            get {
                return this.DataEnvioField;
            }
            set {
                if ((this.DataEnvioField.Equals(value) != true)) {
                    this.DataEnvioField = value;
                    this.RaisePropertyChanged("DataEnvio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataReEnvio {
            get {
                return this.DataReEnvioField;
            }
            set {
                if ((this.DataReEnvioField.Equals(value) != true)) {
                    this.DataReEnvioField = value;
                    this.RaisePropertyChanged("DataReEnvio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdArquivo {
            get {
                return this.IdArquivoField;
            }
            set {
                if ((this.IdArquivoField.Equals(value) != true)) {
                    this.IdArquivoField = value;
                    this.RaisePropertyChanged("IdArquivo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdReceitaDespesa {
            get {
                return this.IdReceitaDespesaField;
            }
            set {
                if ((this.IdReceitaDespesaField.Equals(value) != true)) {
                    this.IdReceitaDespesaField = value;
                    this.RaisePropertyChanged("IdReceitaDespesa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdSequenciaServentia {
            get {
                return this.IdSequenciaServentiaField;
            }
            set {
                if ((this.IdSequenciaServentiaField.Equals(value) != true)) {
                    this.IdSequenciaServentiaField = value;
                    this.RaisePropertyChanged("IdSequenciaServentia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdServentia {
            get {
                return this.IdServentiaField;
            }
            set {
                if ((this.IdServentiaField.Equals(value) != true)) {
                    this.IdServentiaField = value;
                    this.RaisePropertyChanged("IdServentia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdSituacao {
            get {
                return this.IdSituacaoField;
            }
            set {
                if ((this.IdSituacaoField.Equals(value) != true)) {
                    this.IdSituacaoField = value;
                    this.RaisePropertyChanged("IdSituacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdUsuario {
            get {
                return this.IdUsuarioField;
            }
            set {
                if ((this.IdUsuarioField.Equals(value) != true)) {
                    this.IdUsuarioField = value;
                    this.RaisePropertyChanged("IdUsuario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JustificativaAtraso {
            get {
                return this.JustificativaAtrasoField;
            }
            set {
                if ((object.ReferenceEquals(this.JustificativaAtrasoField, value) != true)) {
                    this.JustificativaAtrasoField = value;
                    this.RaisePropertyChanged("JustificativaAtraso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short Mes {
            get {
                return this.MesField;
            }
            set {
                if ((this.MesField.Equals(value) != true)) {
                    this.MesField = value;
                    this.RaisePropertyChanged("Mes");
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
        public TALNOBEX.Apolo.GifJudicial.SituacaoReceitaDespesa SituacaoReceitaDespesa {
            get {
                return this.SituacaoReceitaDespesaField;
            }
            set {
                if ((object.ReferenceEquals(this.SituacaoReceitaDespesaField, value) != true)) {
                    this.SituacaoReceitaDespesaField = value;
                    this.RaisePropertyChanged("SituacaoReceitaDespesa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorDespesa {
            get {
                return this.ValorDespesaField;
            }
            set {
                if ((this.ValorDespesaField.Equals(value) != true)) {
                    this.ValorDespesaField = value;
                    this.RaisePropertyChanged("ValorDespesa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorReceita {
            get {
                return this.ValorReceitaField;
            }
            set {
                if ((this.ValorReceitaField.Equals(value) != true)) {
                    this.ValorReceitaField = value;
                    this.RaisePropertyChanged("ValorReceita");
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
