namespace TALNOBEX.Apolo.GifJudicial {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Serventia", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public class Serventia : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AnoExercicioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> AnoImplantacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Anotacao[] AnotacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Arrecadacao[] ArrecadacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BairroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CEPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CNPJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CNSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.CertidaoCorregedoria[] CertidaoCorregedoriaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Cie_Certidao[] Cie_CertidaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodigoAnoregField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataCriacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataHistoricoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataLeiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataLeiCriacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataLeiInstalacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataVacanciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DecisaoCNJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DecisaoSTFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Declaracao[] DeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DepositoJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.DepositoJudicial[] DepositoJudicial1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.DepositoPrevio[] DepositoPrevioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.DepositoPrevioXml[] DepositoPrevioXmlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoHistoricoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Designacao[] DesignacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DistanciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EnderecoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.GuiaInternet[] GuiaInternetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HorarioFuncionamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDMunicipioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDMunicipioCumuladoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSequenciaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDSituacaoServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDTipoEnderecoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDTipoServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> LatitudeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> LongitudeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MesAtualField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MesImplantacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.MovimentacaoSelo[] MovimentacaoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Nomeacao[] NomeacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NrLeiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Parcelamento[] ParcelamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.PessoaServentia[] PessoaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PorteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> RealizaPedidoSeloCMBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.ReceitaDespesa[] ReceitaDespesaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool RecolheGuiaInternetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SaldoServentia[] SaldoServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> SeloDigitalGratuitoPilotoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloDigitalLiberacaoManual[] SeloDigitalLiberacaoManualField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloFisico[] SeloFisicoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloPedido[] SeloPedidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloRecebidoLote[] SeloRecebidoLoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.ServentiaExtensao[] ServentiaExtensaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.ServentiaHistorico[] ServentiaHistoricoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.ServentiaPeriodo[] ServentiaPeriodoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.ServentiaSeloRemanescente[] ServentiaSeloRemanescenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.ServentiaTipoAtribuicao[] ServentiaTipoAtribuicaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> SincronizadoCMBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SituacaoServentia SituacaoServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TelefoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.TipoEndereco TipoEnderecoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.TipoServentia TipoServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VagoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VagoDDDField;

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
        public string AnoExercicio {
            get {
                return this.AnoExercicioField;
            }
            set {
                if ((object.ReferenceEquals(this.AnoExercicioField, value) != true)) {
                    this.AnoExercicioField = value;
                    this.RaisePropertyChanged("AnoExercicio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> AnoImplantacao {
            get {
                return this.AnoImplantacaoField;
            }
            set {
                if ((this.AnoImplantacaoField.Equals(value) != true)) {
                    this.AnoImplantacaoField = value;
                    this.RaisePropertyChanged("AnoImplantacao");
                }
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
        public TALNOBEX.Apolo.GifJudicial.Arrecadacao[] Arrecadacao {
            get {
                return this.ArrecadacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.ArrecadacaoField, value) != true)) {
                    this.ArrecadacaoField = value;
                    this.RaisePropertyChanged("Arrecadacao");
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
        public string CNPJ {
            get {
                return this.CNPJField;
            }
            set {
                if ((object.ReferenceEquals(this.CNPJField, value) != true)) {
                    this.CNPJField = value;
                    this.RaisePropertyChanged("CNPJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CNS {
            get {
                return this.CNSField;
            }
            set {
                if ((object.ReferenceEquals(this.CNSField, value) != true)) {
                    this.CNSField = value;
                    this.RaisePropertyChanged("CNS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.CertidaoCorregedoria[] CertidaoCorregedoria {
            get {
                return this.CertidaoCorregedoriaField;
            }
            set {
                if ((object.ReferenceEquals(this.CertidaoCorregedoriaField, value) != true)) {
                    this.CertidaoCorregedoriaField = value;
                    this.RaisePropertyChanged("CertidaoCorregedoria");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.Cie_Certidao[] Cie_Certidao {
            get {
                return this.Cie_CertidaoField;
            }
            set {
                if ((object.ReferenceEquals(this.Cie_CertidaoField, value) != true)) {
                    this.Cie_CertidaoField = value;
                    this.RaisePropertyChanged("Cie_Certidao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoAnoreg {
            get {
                return this.CodigoAnoregField;
            }
            set {
                if ((object.ReferenceEquals(this.CodigoAnoregField, value) != true)) {
                    this.CodigoAnoregField = value;
                    this.RaisePropertyChanged("CodigoAnoreg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataCriacao {
            get {
                return this.DataCriacaoField;
            }
            set {
                if ((this.DataCriacaoField.Equals(value) != true)) {
                    this.DataCriacaoField = value;
                    this.RaisePropertyChanged("DataCriacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataHistorico {
            get {
                return this.DataHistoricoField;
            }
            set {
                if ((this.DataHistoricoField.Equals(value) != true)) {
                    this.DataHistoricoField = value;
                    this.RaisePropertyChanged("DataHistorico");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataLei {
            get {
                return this.DataLeiField;
            }
            set {
                if ((this.DataLeiField.Equals(value) != true)) {
                    this.DataLeiField = value;
                    this.RaisePropertyChanged("DataLei");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataLeiCriacao {
            get {
                return this.DataLeiCriacaoField;
            }
            set {
                if ((this.DataLeiCriacaoField.Equals(value) != true)) {
                    this.DataLeiCriacaoField = value;
                    this.RaisePropertyChanged("DataLeiCriacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataLeiInstalacao {
            get {
                return this.DataLeiInstalacaoField;
            }
            set {
                if ((this.DataLeiInstalacaoField.Equals(value) != true)) {
                    this.DataLeiInstalacaoField = value;
                    this.RaisePropertyChanged("DataLeiInstalacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataVacancia {
            get {
                return this.DataVacanciaField;
            }
            set {
                if ((this.DataVacanciaField.Equals(value) != true)) {
                    this.DataVacanciaField = value;
                    this.RaisePropertyChanged("DataVacancia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DecisaoCNJ {
            get {
                return this.DecisaoCNJField;
            }
            set {
                if ((object.ReferenceEquals(this.DecisaoCNJField, value) != true)) {
                    this.DecisaoCNJField = value;
                    this.RaisePropertyChanged("DecisaoCNJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DecisaoSTF {
            get {
                return this.DecisaoSTFField;
            }
            set {
                if ((object.ReferenceEquals(this.DecisaoSTFField, value) != true)) {
                    this.DecisaoSTFField = value;
                    this.RaisePropertyChanged("DecisaoSTF");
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
        public int DepositoJudicial {
            get {
                return this.DepositoJudicialField;
            }
            set {
                if ((this.DepositoJudicialField.Equals(value) != true)) {
                    this.DepositoJudicialField = value;
                    this.RaisePropertyChanged("DepositoJudicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.DepositoJudicial[] DepositoJudicial1 {
            get {
                return this.DepositoJudicial1Field;
            }
            set {
                if ((object.ReferenceEquals(this.DepositoJudicial1Field, value) != true)) {
                    this.DepositoJudicial1Field = value;
                    this.RaisePropertyChanged("DepositoJudicial1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.DepositoPrevio[] DepositoPrevio {
            get {
                return this.DepositoPrevioField;
            }
            set {
                if ((object.ReferenceEquals(this.DepositoPrevioField, value) != true)) {
                    this.DepositoPrevioField = value;
                    this.RaisePropertyChanged("DepositoPrevio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.DepositoPrevioXml[] DepositoPrevioXml {
            get {
                return this.DepositoPrevioXmlField;
            }
            set {
                if ((object.ReferenceEquals(this.DepositoPrevioXmlField, value) != true)) {
                    this.DepositoPrevioXmlField = value;
                    this.RaisePropertyChanged("DepositoPrevioXml");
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
        public System.Nullable<int> Distancia {
            get {
                return this.DistanciaField;
            }
            set {
                if ((this.DistanciaField.Equals(value) != true)) {
                    this.DistanciaField = value;
                    this.RaisePropertyChanged("Distancia");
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
        public string Fax {
            get {
                return this.FaxField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxField, value) != true)) {
                    this.FaxField = value;
                    this.RaisePropertyChanged("Fax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.GuiaInternet[] GuiaInternet {
            get {
                return this.GuiaInternetField;
            }
            set {
                if ((object.ReferenceEquals(this.GuiaInternetField, value) != true)) {
                    this.GuiaInternetField = value;
                    this.RaisePropertyChanged("GuiaInternet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HorarioFuncionamento {
            get {
                return this.HorarioFuncionamentoField;
            }
            set {
                if ((object.ReferenceEquals(this.HorarioFuncionamentoField, value) != true)) {
                    this.HorarioFuncionamentoField = value;
                    this.RaisePropertyChanged("HorarioFuncionamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDMunicipio {
            get {
                return this.IDMunicipioField;
            }
            set {
                if ((this.IDMunicipioField.Equals(value) != true)) {
                    this.IDMunicipioField = value;
                    this.RaisePropertyChanged("IDMunicipio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDMunicipioCumulado {
            get {
                return this.IDMunicipioCumuladoField;
            }
            set {
                if ((this.IDMunicipioCumuladoField.Equals(value) != true)) {
                    this.IDMunicipioCumuladoField = value;
                    this.RaisePropertyChanged("IDMunicipioCumulado");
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
        public short IDSituacaoServentia {
            get {
                return this.IDSituacaoServentiaField;
            }
            set {
                if ((this.IDSituacaoServentiaField.Equals(value) != true)) {
                    this.IDSituacaoServentiaField = value;
                    this.RaisePropertyChanged("IDSituacaoServentia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDTipoEndereco {
            get {
                return this.IDTipoEnderecoField;
            }
            set {
                if ((this.IDTipoEnderecoField.Equals(value) != true)) {
                    this.IDTipoEnderecoField = value;
                    this.RaisePropertyChanged("IDTipoEndereco");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDTipoServentia {
            get {
                return this.IDTipoServentiaField;
            }
            set {
                if ((this.IDTipoServentiaField.Equals(value) != true)) {
                    this.IDTipoServentiaField = value;
                    this.RaisePropertyChanged("IDTipoServentia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Latitude {
            get {
                return this.LatitudeField;
            }
            set {
                if ((this.LatitudeField.Equals(value) != true)) {
                    this.LatitudeField = value;
                    this.RaisePropertyChanged("Latitude");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Longitude {
            get {
                return this.LongitudeField;
            }
            set {
                if ((this.LongitudeField.Equals(value) != true)) {
                    this.LongitudeField = value;
                    this.RaisePropertyChanged("Longitude");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MesAtual {
            get {
                return this.MesAtualField;
            }
            set {
                if ((this.MesAtualField.Equals(value) != true)) {
                    this.MesAtualField = value;
                    this.RaisePropertyChanged("MesAtual");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MesImplantacao {
            get {
                return this.MesImplantacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.MesImplantacaoField, value) != true)) {
                    this.MesImplantacaoField = value;
                    this.RaisePropertyChanged("MesImplantacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.MovimentacaoSelo[] MovimentacaoSelo {
            get {
                return this.MovimentacaoSeloField;
            }
            set {
                if ((object.ReferenceEquals(this.MovimentacaoSeloField, value) != true)) {
                    this.MovimentacaoSeloField = value;
                    this.RaisePropertyChanged("MovimentacaoSelo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeServentia {
            get {
                return this.NomeServentiaField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeServentiaField, value) != true)) {
                    this.NomeServentiaField = value;
                    this.RaisePropertyChanged("NomeServentia");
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
        public string NrLei {
            get {
                return this.NrLeiField;
            }
            set {
                if ((object.ReferenceEquals(this.NrLeiField, value) != true)) {
                    this.NrLeiField = value;
                    this.RaisePropertyChanged("NrLei");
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
        public TALNOBEX.Apolo.GifJudicial.Parcelamento[] Parcelamento {
            get {
                return this.ParcelamentoField;
            }
            set {
                if ((object.ReferenceEquals(this.ParcelamentoField, value) != true)) {
                    this.ParcelamentoField = value;
                    this.RaisePropertyChanged("Parcelamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.PessoaServentia[] PessoaServentia {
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
        public System.Nullable<int> Porte {
            get {
                return this.PorteField;
            }
            set {
                if ((this.PorteField.Equals(value) != true)) {
                    this.PorteField = value;
                    this.RaisePropertyChanged("Porte");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> RealizaPedidoSeloCMB {
            get {
                return this.RealizaPedidoSeloCMBField;
            }
            set {
                if ((this.RealizaPedidoSeloCMBField.Equals(value) != true)) {
                    this.RealizaPedidoSeloCMBField = value;
                    this.RaisePropertyChanged("RealizaPedidoSeloCMB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.ReceitaDespesa[] ReceitaDespesa {
            get {
                return this.ReceitaDespesaField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceitaDespesaField, value) != true)) {
                    this.ReceitaDespesaField = value;
                    this.RaisePropertyChanged("ReceitaDespesa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RecolheGuiaInternet {
            get {
                return this.RecolheGuiaInternetField;
            }
            set {
                if ((this.RecolheGuiaInternetField.Equals(value) != true)) {
                    this.RecolheGuiaInternetField = value;
                    this.RaisePropertyChanged("RecolheGuiaInternet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SaldoServentia[] SaldoServentia {
            get {
                return this.SaldoServentiaField;
            }
            set {
                if ((object.ReferenceEquals(this.SaldoServentiaField, value) != true)) {
                    this.SaldoServentiaField = value;
                    this.RaisePropertyChanged("SaldoServentia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SeloDigitalGratuitoPiloto {
            get {
                return this.SeloDigitalGratuitoPilotoField;
            }
            set {
                if ((this.SeloDigitalGratuitoPilotoField.Equals(value) != true)) {
                    this.SeloDigitalGratuitoPilotoField = value;
                    this.RaisePropertyChanged("SeloDigitalGratuitoPiloto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SeloDigitalLiberacaoManual[] SeloDigitalLiberacaoManual {
            get {
                return this.SeloDigitalLiberacaoManualField;
            }
            set {
                if ((object.ReferenceEquals(this.SeloDigitalLiberacaoManualField, value) != true)) {
                    this.SeloDigitalLiberacaoManualField = value;
                    this.RaisePropertyChanged("SeloDigitalLiberacaoManual");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SeloFisico[] SeloFisico {
            get {
                return this.SeloFisicoField;
            }
            set {
                if ((object.ReferenceEquals(this.SeloFisicoField, value) != true)) {
                    this.SeloFisicoField = value;
                    this.RaisePropertyChanged("SeloFisico");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SeloPedido[] SeloPedido {
            get {
                return this.SeloPedidoField;
            }
            set {
                if ((object.ReferenceEquals(this.SeloPedidoField, value) != true)) {
                    this.SeloPedidoField = value;
                    this.RaisePropertyChanged("SeloPedido");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SeloRecebidoLote[] SeloRecebidoLote {
            get {
                return this.SeloRecebidoLoteField;
            }
            set {
                if ((object.ReferenceEquals(this.SeloRecebidoLoteField, value) != true)) {
                    this.SeloRecebidoLoteField = value;
                    this.RaisePropertyChanged("SeloRecebidoLote");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.ServentiaExtensao[] ServentiaExtensao {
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
        public TALNOBEX.Apolo.GifJudicial.ServentiaHistorico[] ServentiaHistorico {
            get {
                return this.ServentiaHistoricoField;
            }
            set {
                if ((object.ReferenceEquals(this.ServentiaHistoricoField, value) != true)) {
                    this.ServentiaHistoricoField = value;
                    this.RaisePropertyChanged("ServentiaHistorico");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.ServentiaPeriodo[] ServentiaPeriodo {
            get {
                return this.ServentiaPeriodoField;
            }
            set {
                if ((object.ReferenceEquals(this.ServentiaPeriodoField, value) != true)) {
                    this.ServentiaPeriodoField = value;
                    this.RaisePropertyChanged("ServentiaPeriodo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.ServentiaSeloRemanescente[] ServentiaSeloRemanescente {
            get {
                return this.ServentiaSeloRemanescenteField;
            }
            set {
                if ((object.ReferenceEquals(this.ServentiaSeloRemanescenteField, value) != true)) {
                    this.ServentiaSeloRemanescenteField = value;
                    this.RaisePropertyChanged("ServentiaSeloRemanescente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.ServentiaTipoAtribuicao[] ServentiaTipoAtribuicao {
            get {
                return this.ServentiaTipoAtribuicaoField;
            }
            set {
                if ((object.ReferenceEquals(this.ServentiaTipoAtribuicaoField, value) != true)) {
                    this.ServentiaTipoAtribuicaoField = value;
                    this.RaisePropertyChanged("ServentiaTipoAtribuicao");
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
        public TALNOBEX.Apolo.GifJudicial.SituacaoServentia SituacaoServentia {
            get {
                return this.SituacaoServentiaField;
            }
            set {
                if ((object.ReferenceEquals(this.SituacaoServentiaField, value) != true)) {
                    this.SituacaoServentiaField = value;
                    this.RaisePropertyChanged("SituacaoServentia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Telefone {
            get {
                return this.TelefoneField;
            }
            set {
                if ((object.ReferenceEquals(this.TelefoneField, value) != true)) {
                    this.TelefoneField = value;
                    this.RaisePropertyChanged("Telefone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.TipoEndereco TipoEndereco {
            get {
                return this.TipoEnderecoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoEnderecoField, value) != true)) {
                    this.TipoEnderecoField = value;
                    this.RaisePropertyChanged("TipoEndereco");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.TipoServentia TipoServentia {
            get {
                return this.TipoServentiaField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoServentiaField, value) != true)) {
                    this.TipoServentiaField = value;
                    this.RaisePropertyChanged("TipoServentia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vago {
            get {
                return this.VagoField;
            }
            set {
                if ((object.ReferenceEquals(this.VagoField, value) != true)) {
                    this.VagoField = value;
                    this.RaisePropertyChanged("Vago");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VagoDDD {
            get {
                return this.VagoDDDField;
            }
            set {
                if ((this.VagoDDDField.Equals(value) != true)) {
                    this.VagoDDDField = value;
                    this.RaisePropertyChanged("VagoDDD");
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
