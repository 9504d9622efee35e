namespace TALNOBEX.Apolo.GifJudicial {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AtoSeloJudicialResult", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Service.Privado.GIF" +
        ".Models")]
    public class AtoSeloJudicialResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgenciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AutorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BancoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BeneficiarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CPF_CNPJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodigoProcessoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CodigoReceitaGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ComarcaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataCancelamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataDistribuicaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataEmissaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataEmissaoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataInclusaoAtoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoAtoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DestinatarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FormaLiberacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDAtoSeloJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDocumentoLeiAtoNotarialJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDPessoaCerberosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSeloDigitalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDSituacaoAtoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDUnidadeJudiciariaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDUsuarioCerberusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> LancamentoManualGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MagistradoLiberacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MotivoCancelamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeDevedorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroDocumentoEmitidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroGuiaPagamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroProcessoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroSeloDigitalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroUnicoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PeriodoBuscaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ProcessoPagoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RequerenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoAtoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoAtoSeloJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoContaBancariaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoLiberacaoValorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoPessoaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoProcedimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UsuarioCancelamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorAtoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ValorCustasJudiciaisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ValorDepositoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ValorLiberadoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ValorMultaProcessoAdmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ValorTaxaJuduciariaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VaraField;
        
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
        public string Agencia {
            get {
                return this.AgenciaField;
            }
            set {
                if ((object.ReferenceEquals(this.AgenciaField, value) != true)) {
                    this.AgenciaField = value;
                    this.RaisePropertyChanged("Agencia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Ano {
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
        public string Autor {
            get {
                return this.AutorField;
            }
            set {
                if ((object.ReferenceEquals(this.AutorField, value) != true)) {
                    this.AutorField = value;
                    this.RaisePropertyChanged("Autor");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Banco {
            get {
                return this.BancoField;
            }
            set {
                if ((object.ReferenceEquals(this.BancoField, value) != true)) {
                    this.BancoField = value;
                    this.RaisePropertyChanged("Banco");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Beneficiario {
            get {
                return this.BeneficiarioField;
            }
            set {
                if ((object.ReferenceEquals(this.BeneficiarioField, value) != true)) {
                    this.BeneficiarioField = value;
                    this.RaisePropertyChanged("Beneficiario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CPF_CNPJ {
            get {
                return this.CPF_CNPJField;
            }
            set {
                if ((object.ReferenceEquals(this.CPF_CNPJField, value) != true)) {
                    this.CPF_CNPJField = value;
                    this.RaisePropertyChanged("CPF_CNPJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoProcesso {
            get {
                return this.CodigoProcessoField;
            }
            set {
                if ((object.ReferenceEquals(this.CodigoProcessoField, value) != true)) {
                    this.CodigoProcessoField = value;
                    this.RaisePropertyChanged("CodigoProcesso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CodigoReceitaGuia {
            get {
                return this.CodigoReceitaGuiaField;
            }
            set {
                if ((this.CodigoReceitaGuiaField.Equals(value) != true)) {
                    this.CodigoReceitaGuiaField = value;
                    this.RaisePropertyChanged("CodigoReceitaGuia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comarca {
            get {
                return this.ComarcaField;
            }
            set {
                if ((object.ReferenceEquals(this.ComarcaField, value) != true)) {
                    this.ComarcaField = value;
                    this.RaisePropertyChanged("Comarca");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Conta {
            get {
                return this.ContaField;
            }
            set {
                if ((object.ReferenceEquals(this.ContaField, value) != true)) {
                    this.ContaField = value;
                    this.RaisePropertyChanged("Conta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataCancelamento {
            get {
                return this.DataCancelamentoField;
            }
            set {
                if ((this.DataCancelamentoField.Equals(value) != true)) {
                    this.DataCancelamentoField = value;
                    this.RaisePropertyChanged("DataCancelamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataDistribuicao {
            get {
                return this.DataDistribuicaoField;
            }
            set {
                if ((this.DataDistribuicaoField.Equals(value) != true)) {
                    this.DataDistribuicaoField = value;
                    this.RaisePropertyChanged("DataDistribuicao");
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
        public System.Nullable<System.DateTime> DataEmissaoGuia {
            get {
                return this.DataEmissaoGuiaField;
            }
            set {
                if ((this.DataEmissaoGuiaField.Equals(value) != true)) {
                    this.DataEmissaoGuiaField = value;
                    this.RaisePropertyChanged("DataEmissaoGuia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataInclusaoAto {
            get {
                return this.DataInclusaoAtoField;
            }
            set {
                if ((this.DataInclusaoAtoField.Equals(value) != true)) {
                    this.DataInclusaoAtoField = value;
                    this.RaisePropertyChanged("DataInclusaoAto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescricaoAto {
            get {
                return this.DescricaoAtoField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoAtoField, value) != true)) {
                    this.DescricaoAtoField = value;
                    this.RaisePropertyChanged("DescricaoAto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Destinatario {
            get {
                return this.DestinatarioField;
            }
            set {
                if ((object.ReferenceEquals(this.DestinatarioField, value) != true)) {
                    this.DestinatarioField = value;
                    this.RaisePropertyChanged("Destinatario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FormaLiberacao {
            get {
                return this.FormaLiberacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.FormaLiberacaoField, value) != true)) {
                    this.FormaLiberacaoField = value;
                    this.RaisePropertyChanged("FormaLiberacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDAtoSeloJudicial {
            get {
                return this.IDAtoSeloJudicialField;
            }
            set {
                if ((this.IDAtoSeloJudicialField.Equals(value) != true)) {
                    this.IDAtoSeloJudicialField = value;
                    this.RaisePropertyChanged("IDAtoSeloJudicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDDocumentoLeiAtoNotarialJudicial {
            get {
                return this.IDDocumentoLeiAtoNotarialJudicialField;
            }
            set {
                if ((this.IDDocumentoLeiAtoNotarialJudicialField.Equals(value) != true)) {
                    this.IDDocumentoLeiAtoNotarialJudicialField = value;
                    this.RaisePropertyChanged("IDDocumentoLeiAtoNotarialJudicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDPessoaCerberos {
            get {
                return this.IDPessoaCerberosField;
            }
            set {
                if ((this.IDPessoaCerberosField.Equals(value) != true)) {
                    this.IDPessoaCerberosField = value;
                    this.RaisePropertyChanged("IDPessoaCerberos");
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
        public short IDSituacaoAtoSelo {
            get {
                return this.IDSituacaoAtoSeloField;
            }
            set {
                if ((this.IDSituacaoAtoSeloField.Equals(value) != true)) {
                    this.IDSituacaoAtoSeloField = value;
                    this.RaisePropertyChanged("IDSituacaoAtoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDUnidadeJudiciaria {
            get {
                return this.IDUnidadeJudiciariaField;
            }
            set {
                if ((this.IDUnidadeJudiciariaField.Equals(value) != true)) {
                    this.IDUnidadeJudiciariaField = value;
                    this.RaisePropertyChanged("IDUnidadeJudiciaria");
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
        public System.Nullable<bool> LancamentoManualGuia {
            get {
                return this.LancamentoManualGuiaField;
            }
            set {
                if ((this.LancamentoManualGuiaField.Equals(value) != true)) {
                    this.LancamentoManualGuiaField = value;
                    this.RaisePropertyChanged("LancamentoManualGuia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MagistradoLiberacao {
            get {
                return this.MagistradoLiberacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.MagistradoLiberacaoField, value) != true)) {
                    this.MagistradoLiberacaoField = value;
                    this.RaisePropertyChanged("MagistradoLiberacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MotivoCancelamento {
            get {
                return this.MotivoCancelamentoField;
            }
            set {
                if ((object.ReferenceEquals(this.MotivoCancelamentoField, value) != true)) {
                    this.MotivoCancelamentoField = value;
                    this.RaisePropertyChanged("MotivoCancelamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeDevedor {
            get {
                return this.NomeDevedorField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeDevedorField, value) != true)) {
                    this.NomeDevedorField = value;
                    this.RaisePropertyChanged("NomeDevedor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroDocumentoEmitido {
            get {
                return this.NumeroDocumentoEmitidoField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroDocumentoEmitidoField, value) != true)) {
                    this.NumeroDocumentoEmitidoField = value;
                    this.RaisePropertyChanged("NumeroDocumentoEmitido");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroGuiaPagamento {
            get {
                return this.NumeroGuiaPagamentoField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroGuiaPagamentoField, value) != true)) {
                    this.NumeroGuiaPagamentoField = value;
                    this.RaisePropertyChanged("NumeroGuiaPagamento");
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
        public string NumeroSeloDigital {
            get {
                return this.NumeroSeloDigitalField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroSeloDigitalField, value) != true)) {
                    this.NumeroSeloDigitalField = value;
                    this.RaisePropertyChanged("NumeroSeloDigital");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroUnico {
            get {
                return this.NumeroUnicoField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroUnicoField, value) != true)) {
                    this.NumeroUnicoField = value;
                    this.RaisePropertyChanged("NumeroUnico");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PeriodoBusca {
            get {
                return this.PeriodoBuscaField;
            }
            set {
                if ((object.ReferenceEquals(this.PeriodoBuscaField, value) != true)) {
                    this.PeriodoBuscaField = value;
                    this.RaisePropertyChanged("PeriodoBusca");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> ProcessoPago {
            get {
                return this.ProcessoPagoField;
            }
            set {
                if ((this.ProcessoPagoField.Equals(value) != true)) {
                    this.ProcessoPagoField = value;
                    this.RaisePropertyChanged("ProcessoPago");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Requerente {
            get {
                return this.RequerenteField;
            }
            set {
                if ((object.ReferenceEquals(this.RequerenteField, value) != true)) {
                    this.RequerenteField = value;
                    this.RaisePropertyChanged("Requerente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Reu {
            get {
                return this.ReuField;
            }
            set {
                if ((object.ReferenceEquals(this.ReuField, value) != true)) {
                    this.ReuField = value;
                    this.RaisePropertyChanged("Reu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Rg {
            get {
                return this.RgField;
            }
            set {
                if ((object.ReferenceEquals(this.RgField, value) != true)) {
                    this.RgField = value;
                    this.RaisePropertyChanged("Rg");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoAto {
            get {
                return this.TipoAtoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoAtoField, value) != true)) {
                    this.TipoAtoField = value;
                    this.RaisePropertyChanged("TipoAto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoAtoSeloJudicial {
            get {
                return this.TipoAtoSeloJudicialField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoAtoSeloJudicialField, value) != true)) {
                    this.TipoAtoSeloJudicialField = value;
                    this.RaisePropertyChanged("TipoAtoSeloJudicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoContaBancaria {
            get {
                return this.TipoContaBancariaField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoContaBancariaField, value) != true)) {
                    this.TipoContaBancariaField = value;
                    this.RaisePropertyChanged("TipoContaBancaria");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoDocumento {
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
        public string TipoLiberacaoValor {
            get {
                return this.TipoLiberacaoValorField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoLiberacaoValorField, value) != true)) {
                    this.TipoLiberacaoValorField = value;
                    this.RaisePropertyChanged("TipoLiberacaoValor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoPessoa {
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
        public string TipoProcedimento {
            get {
                return this.TipoProcedimentoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoProcedimentoField, value) != true)) {
                    this.TipoProcedimentoField = value;
                    this.RaisePropertyChanged("TipoProcedimento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UsuarioCancelamento {
            get {
                return this.UsuarioCancelamentoField;
            }
            set {
                if ((this.UsuarioCancelamentoField.Equals(value) != true)) {
                    this.UsuarioCancelamentoField = value;
                    this.RaisePropertyChanged("UsuarioCancelamento");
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
        public System.Nullable<decimal> ValorCustasJudiciais {
            get {
                return this.ValorCustasJudiciaisField;
            }
            set {
                if ((this.ValorCustasJudiciaisField.Equals(value) != true)) {
                    this.ValorCustasJudiciaisField = value;
                    this.RaisePropertyChanged("ValorCustasJudiciais");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ValorDeposito {
            get {
                return this.ValorDepositoField;
            }
            set {
                if ((this.ValorDepositoField.Equals(value) != true)) {
                    this.ValorDepositoField = value;
                    this.RaisePropertyChanged("ValorDeposito");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ValorLiberado {
            get {
                return this.ValorLiberadoField;
            }
            set {
                if ((this.ValorLiberadoField.Equals(value) != true)) {
                    this.ValorLiberadoField = value;
                    this.RaisePropertyChanged("ValorLiberado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ValorMultaProcessoAdm {
            get {
                return this.ValorMultaProcessoAdmField;
            }
            set {
                if ((this.ValorMultaProcessoAdmField.Equals(value) != true)) {
                    this.ValorMultaProcessoAdmField = value;
                    this.RaisePropertyChanged("ValorMultaProcessoAdm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ValorTaxaJuduciaria {
            get {
                return this.ValorTaxaJuduciariaField;
            }
            set {
                if ((this.ValorTaxaJuduciariaField.Equals(value) != true)) {
                    this.ValorTaxaJuduciariaField = value;
                    this.RaisePropertyChanged("ValorTaxaJuduciaria");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vara {
            get {
                return this.VaraField;
            }
            set {
                if ((object.ReferenceEquals(this.VaraField, value) != true)) {
                    this.VaraField = value;
                    this.RaisePropertyChanged("Vara");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceDataAtoSeloJudicial", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Service.Privado.GIF")]
    public class ServiceDataAtoSeloJudicial : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSeloDigitalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSeloPedidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] ListaMensagensField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MensagemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroSeloDigitalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ResultField;
        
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
        public int IDSeloPedido {
            get {
                return this.IDSeloPedidoField;
            }
            set {
                if ((this.IDSeloPedidoField.Equals(value) != true)) {
                    this.IDSeloPedidoField = value;
                    this.RaisePropertyChanged("IDSeloPedido");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] ListaMensagens {
            get {
                return this.ListaMensagensField;
            }
            set {
                if ((object.ReferenceEquals(this.ListaMensagensField, value) != true)) {
                    this.ListaMensagensField = value;
                    this.RaisePropertyChanged("ListaMensagens");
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
        public string NumeroSeloDigital {
            get {
                return this.NumeroSeloDigitalField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroSeloDigitalField, value) != true)) {
                    this.NumeroSeloDigitalField = value;
                    this.RaisePropertyChanged("NumeroSeloDigital");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceDataException", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Service.Privado.GIF")]
    public class ServiceDataException : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorDetailsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ResultField;
        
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
        public string ErrorDetails {
            get {
                return this.ErrorDetailsField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorDetailsField, value) != true)) {
                    this.ErrorDetailsField = value;
                    this.RaisePropertyChanged("ErrorDetails");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorMessageField, value) != true)) {
                    this.ErrorMessageField = value;
                    this.RaisePropertyChanged("ErrorMessage");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
