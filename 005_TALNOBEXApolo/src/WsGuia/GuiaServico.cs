namespace TALNOBEX.Apolo.WsGuia {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Classe que descreve os objetos de arrecadação.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArrecadacaoVo", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Core.ModuloArre" +
        "cadacao.Entity")]
    [System.SerializableAttribute()]
    public partial class ArrecadacaoVo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataArrecadacaoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataCreditoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataInclusaoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.WsGuia.GuiaVo GuiaVoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long IdArrecadacaoGuiaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdCabecalhoArquivoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdConvenioBancarioField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IdGuiaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long IdRemessaBancariaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroUnicoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SituacaoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorTarifaField;
        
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
        public System.DateTime DataArrecadacao {
            get {
                return this.DataArrecadacaoField;
            }
            set {
                if ((this.DataArrecadacaoField.Equals(value) != true)) {
                    this.DataArrecadacaoField = value;
                    this.RaisePropertyChanged("DataArrecadacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataCredito {
            get {
                return this.DataCreditoField;
            }
            set {
                if ((this.DataCreditoField.Equals(value) != true)) {
                    this.DataCreditoField = value;
                    this.RaisePropertyChanged("DataCredito");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataInclusao {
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
        public TALNOBEX.Apolo.WsGuia.GuiaVo GuiaVo {
            get {
                return this.GuiaVoField;
            }
            set {
                if ((object.ReferenceEquals(this.GuiaVoField, value) != true)) {
                    this.GuiaVoField = value;
                    this.RaisePropertyChanged("GuiaVo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long IdArrecadacaoGuia {
            get {
                return this.IdArrecadacaoGuiaField;
            }
            set {
                if ((this.IdArrecadacaoGuiaField.Equals(value) != true)) {
                    this.IdArrecadacaoGuiaField = value;
                    this.RaisePropertyChanged("IdArrecadacaoGuia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdCabecalhoArquivo {
            get {
                return this.IdCabecalhoArquivoField;
            }
            set {
                if ((this.IdCabecalhoArquivoField.Equals(value) != true)) {
                    this.IdCabecalhoArquivoField = value;
                    this.RaisePropertyChanged("IdCabecalhoArquivo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdConvenioBancario {
            get {
                return this.IdConvenioBancarioField;
            }
            set {
                if ((this.IdConvenioBancarioField.Equals(value) != true)) {
                    this.IdConvenioBancarioField = value;
                    this.RaisePropertyChanged("IdConvenioBancario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdGuia {
            get {
                return this.IdGuiaField;
            }
            set {
                if ((this.IdGuiaField.Equals(value) != true)) {
                    this.IdGuiaField = value;
                    this.RaisePropertyChanged("IdGuia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long IdRemessaBancaria {
            get {
                return this.IdRemessaBancariaField;
            }
            set {
                if ((this.IdRemessaBancariaField.Equals(value) != true)) {
                    this.IdRemessaBancariaField = value;
                    this.RaisePropertyChanged("IdRemessaBancaria");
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
        public System.Nullable<int> Situacao {
            get {
                return this.SituacaoField;
            }
            set {
                if ((this.SituacaoField.Equals(value) != true)) {
                    this.SituacaoField = value;
                    this.RaisePropertyChanged("Situacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Valor {
            get {
                return this.ValorField;
            }
            set {
                if ((this.ValorField.Equals(value) != true)) {
                    this.ValorField = value;
                    this.RaisePropertyChanged("Valor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorTarifa {
            get {
                return this.ValorTarifaField;
            }
            set {
                if ((this.ValorTarifaField.Equals(value) != true)) {
                    this.ValorTarifaField = value;
                    this.RaisePropertyChanged("ValorTarifa");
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
    
    /// <summary>
    /// Classe que descreve os objetos do tipo Guia.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GuiaVo", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Core.ModuloArre" +
        "cadacao.Entity")]
    [System.SerializableAttribute()]
    public partial class GuiaVo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CodigoComarcaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataEmissaoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataVencimentoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.WsGuia.GuiaDescritivaVo GuiaDescritivaVoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.WsGuia.GuiaExtraJudicialVo GuiaExtraJudicialVoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.WsGuia.GuiaProcessualVo GuiaProcessualVoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDAtoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDGuiaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDReceitaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDTipoReceitaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.WsGuia.LigacaoGuiaZoneamentoVo[] LigacaoGuiaZoneamentoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumeroGuiaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroUnicoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PaganteField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ReceitaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TipoReceitaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ValorCausaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorTarifaField;
        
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
        public System.DateTime DataEmissao {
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
        public System.DateTime DataVencimento {
            get {
                return this.DataVencimentoField;
            }
            set {
                if ((this.DataVencimentoField.Equals(value) != true)) {
                    this.DataVencimentoField = value;
                    this.RaisePropertyChanged("DataVencimento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.WsGuia.GuiaDescritivaVo GuiaDescritivaVo {
            get {
                return this.GuiaDescritivaVoField;
            }
            set {
                if ((object.ReferenceEquals(this.GuiaDescritivaVoField, value) != true)) {
                    this.GuiaDescritivaVoField = value;
                    this.RaisePropertyChanged("GuiaDescritivaVo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.WsGuia.GuiaExtraJudicialVo GuiaExtraJudicialVo {
            get {
                return this.GuiaExtraJudicialVoField;
            }
            set {
                if ((object.ReferenceEquals(this.GuiaExtraJudicialVoField, value) != true)) {
                    this.GuiaExtraJudicialVoField = value;
                    this.RaisePropertyChanged("GuiaExtraJudicialVo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.WsGuia.GuiaProcessualVo GuiaProcessualVo {
            get {
                return this.GuiaProcessualVoField;
            }
            set {
                if ((object.ReferenceEquals(this.GuiaProcessualVoField, value) != true)) {
                    this.GuiaProcessualVoField = value;
                    this.RaisePropertyChanged("GuiaProcessualVo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short IDAto {
            get {
                return this.IDAtoField;
            }
            set {
                if ((this.IDAtoField.Equals(value) != true)) {
                    this.IDAtoField = value;
                    this.RaisePropertyChanged("IDAto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDGuia {
            get {
                return this.IDGuiaField;
            }
            set {
                if ((this.IDGuiaField.Equals(value) != true)) {
                    this.IDGuiaField = value;
                    this.RaisePropertyChanged("IDGuia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short IDReceita {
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
        public System.Nullable<int> IDTipoReceita {
            get {
                return this.IDTipoReceitaField;
            }
            set {
                if ((this.IDTipoReceitaField.Equals(value) != true)) {
                    this.IDTipoReceitaField = value;
                    this.RaisePropertyChanged("IDTipoReceita");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.WsGuia.LigacaoGuiaZoneamentoVo[] LigacaoGuiaZoneamento {
            get {
                return this.LigacaoGuiaZoneamentoField;
            }
            set {
                if ((object.ReferenceEquals(this.LigacaoGuiaZoneamentoField, value) != true)) {
                    this.LigacaoGuiaZoneamentoField = value;
                    this.RaisePropertyChanged("LigacaoGuiaZoneamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumeroGuia {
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
        public string Pagante {
            get {
                return this.PaganteField;
            }
            set {
                if ((object.ReferenceEquals(this.PaganteField, value) != true)) {
                    this.PaganteField = value;
                    this.RaisePropertyChanged("Pagante");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Receita {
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
        public int TipoReceita {
            get {
                return this.TipoReceitaField;
            }
            set {
                if ((this.TipoReceitaField.Equals(value) != true)) {
                    this.TipoReceitaField = value;
                    this.RaisePropertyChanged("TipoReceita");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Valor {
            get {
                return this.ValorField;
            }
            set {
                if ((this.ValorField.Equals(value) != true)) {
                    this.ValorField = value;
                    this.RaisePropertyChanged("Valor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ValorCausa {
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
        public decimal ValorTarifa {
            get {
                return this.ValorTarifaField;
            }
            set {
                if ((this.ValorTarifaField.Equals(value) != true)) {
                    this.ValorTarifaField = value;
                    this.RaisePropertyChanged("ValorTarifa");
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
    
    /// <summary>
    /// Classe que descreve a Guia Descritiva.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GuiaDescritivaVo", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Core.ModuloArre" +
        "cadacao.Entity")]
    [System.SerializableAttribute()]
    public partial class GuiaDescritivaVo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AcaoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AnoProcessoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AutorField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CidadeEstadoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CodigoComarcaDeprecadaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CodigoServentiaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CpfCnpjField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdGuiaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NumeroProcessoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroUnicoDescritivoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReuField;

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
        public string Acao {
            get {
                return this.AcaoField;
            }
            set {
                if ((object.ReferenceEquals(this.AcaoField, value) != true)) {
                    this.AcaoField = value;
                    this.RaisePropertyChanged("Acao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AnoProcesso {
            get {
                return this.AnoProcessoField;
            }
            set {
                if ((this.AnoProcessoField.Equals(value) != true)) {
                    this.AnoProcessoField = value;
                    this.RaisePropertyChanged("AnoProcesso");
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
        public string CidadeEstado {
            get {
                return this.CidadeEstadoField;
            }
            set {
                if ((object.ReferenceEquals(this.CidadeEstadoField, value) != true)) {
                    this.CidadeEstadoField = value;
                    this.RaisePropertyChanged("CidadeEstado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CodigoComarcaDeprecada {
            get {
                return this.CodigoComarcaDeprecadaField;
            }
            set {
                if ((this.CodigoComarcaDeprecadaField.Equals(value) != true)) {
                    this.CodigoComarcaDeprecadaField = value;
                    this.RaisePropertyChanged("CodigoComarcaDeprecada");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CodigoServentia {
            get {
                return this.CodigoServentiaField;
            }
            set {
                if ((this.CodigoServentiaField.Equals(value) != true)) {
                    this.CodigoServentiaField = value;
                    this.RaisePropertyChanged("CodigoServentia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CpfCnpj {
            get {
                return this.CpfCnpjField;
            }
            set {
                if ((object.ReferenceEquals(this.CpfCnpjField, value) != true)) {
                    this.CpfCnpjField = value;
                    this.RaisePropertyChanged("CpfCnpj");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdGuia {
            get {
                return this.IdGuiaField;
            }
            set {
                if ((this.IdGuiaField.Equals(value) != true)) {
                    this.IdGuiaField = value;
                    this.RaisePropertyChanged("IdGuia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NumeroProcesso {
            get {
                return this.NumeroProcessoField;
            }
            set {
                if ((this.NumeroProcessoField.Equals(value) != true)) {
                    this.NumeroProcessoField = value;
                    this.RaisePropertyChanged("NumeroProcesso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroUnicoDescritivo {
            get {
                return this.NumeroUnicoDescritivoField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroUnicoDescritivoField, value) != true)) {
                    this.NumeroUnicoDescritivoField = value;
                    this.RaisePropertyChanged("NumeroUnicoDescritivo");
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
    
    /// <summary>
    /// Classe que descreve a guia extra judicial.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GuiaExtraJudicialVo", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Core.ModuloArre" +
        "cadacao.Entity")]
    [System.SerializableAttribute()]
    public partial class GuiaExtraJudicialVo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CodigoSequenciaServentiaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CodigoServentiaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.WsGuia.GuiaVo GuiaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdGuiaField;
        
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
        public int CodigoSequenciaServentia {
            get {
                return this.CodigoSequenciaServentiaField;
            }
            set {
                if ((this.CodigoSequenciaServentiaField.Equals(value) != true)) {
                    this.CodigoSequenciaServentiaField = value;
                    this.RaisePropertyChanged("CodigoSequenciaServentia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CodigoServentia {
            get {
                return this.CodigoServentiaField;
            }
            set {
                if ((this.CodigoServentiaField.Equals(value) != true)) {
                    this.CodigoServentiaField = value;
                    this.RaisePropertyChanged("CodigoServentia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.WsGuia.GuiaVo Guia {
            get {
                return this.GuiaField;
            }
            set {
                if ((object.ReferenceEquals(this.GuiaField, value) != true)) {
                    this.GuiaField = value;
                    this.RaisePropertyChanged("Guia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdGuia {
            get {
                return this.IdGuiaField;
            }
            set {
                if ((this.IdGuiaField.Equals(value) != true)) {
                    this.IdGuiaField = value;
                    this.RaisePropertyChanged("IdGuia");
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
    
    /// <summary>
    /// Classe que descreve a guia do tipo processual.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GuiaProcessualVo", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Core.ModuloArre" +
        "cadacao.Entity")]
    [System.SerializableAttribute()]
    public partial class GuiaProcessualVo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AnoProcessoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClasseProcessualField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CodigoVaraField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CpfCnpjField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdGuiaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroLegadoProjudiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> NumeroProcessoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroUnicoProcessualField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> QuantidadeAnosField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> QuantidadeFolhasField;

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
        public System.Nullable<int> AnoProcesso {
            get {
                return this.AnoProcessoField;
            }
            set {
                if ((this.AnoProcessoField.Equals(value) != true)) {
                    this.AnoProcessoField = value;
                    this.RaisePropertyChanged("AnoProcesso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClasseProcessual {
            get {
                return this.ClasseProcessualField;
            }
            set {
                if ((object.ReferenceEquals(this.ClasseProcessualField, value) != true)) {
                    this.ClasseProcessualField = value;
                    this.RaisePropertyChanged("ClasseProcessual");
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
        public string CpfCnpj {
            get {
                return this.CpfCnpjField;
            }
            set {
                if ((object.ReferenceEquals(this.CpfCnpjField, value) != true)) {
                    this.CpfCnpjField = value;
                    this.RaisePropertyChanged("CpfCnpj");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdGuia {
            get {
                return this.IdGuiaField;
            }
            set {
                if ((this.IdGuiaField.Equals(value) != true)) {
                    this.IdGuiaField = value;
                    this.RaisePropertyChanged("IdGuia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroLegadoProjudi {
            get {
                return this.NumeroLegadoProjudiField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroLegadoProjudiField, value) != true)) {
                    this.NumeroLegadoProjudiField = value;
                    this.RaisePropertyChanged("NumeroLegadoProjudi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> NumeroProcesso {
            get {
                return this.NumeroProcessoField;
            }
            set {
                if ((this.NumeroProcessoField.Equals(value) != true)) {
                    this.NumeroProcessoField = value;
                    this.RaisePropertyChanged("NumeroProcesso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroUnicoProcessual {
            get {
                return this.NumeroUnicoProcessualField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroUnicoProcessualField, value) != true)) {
                    this.NumeroUnicoProcessualField = value;
                    this.RaisePropertyChanged("NumeroUnicoProcessual");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> QuantidadeAnos {
            get {
                return this.QuantidadeAnosField;
            }
            set {
                if ((this.QuantidadeAnosField.Equals(value) != true)) {
                    this.QuantidadeAnosField = value;
                    this.RaisePropertyChanged("QuantidadeAnos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> QuantidadeFolhas {
            get {
                return this.QuantidadeFolhasField;
            }
            set {
                if ((this.QuantidadeFolhasField.Equals(value) != true)) {
                    this.QuantidadeFolhasField = value;
                    this.RaisePropertyChanged("QuantidadeFolhas");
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
}
