namespace TALNOBEX.Apolo.GifJudicial {
    using System.Runtime.Serialization;
    using System;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeclaracaoGuiaInternet", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public partial class DeclaracaoGuiaInternet : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BaixaProvisoriaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodigoAutenticacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataEmissaoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Declaracao DeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDeclaracaoGuiaInternetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumeroGuiaField;
        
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
        public bool BaixaProvisoria {
            get {
                return this.BaixaProvisoriaField;
            }
            set {
                if ((this.BaixaProvisoriaField.Equals(value) != true)) {
                    this.BaixaProvisoriaField = value;
                    this.RaisePropertyChanged("BaixaProvisoria");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoAutenticacao {
            get {
                return this.CodigoAutenticacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.CodigoAutenticacaoField, value) != true)) {
                    this.CodigoAutenticacaoField = value;
                    this.RaisePropertyChanged("CodigoAutenticacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataEmissaoGuia {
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
        public TALNOBEX.Apolo.GifJudicial.Declaracao Declaracao {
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
        public int IDDeclaracaoGuiaInternet {
            get {
                return this.IDDeclaracaoGuiaInternetField;
            }
            set {
                if ((this.IDDeclaracaoGuiaInternetField.Equals(value) != true)) {
                    this.IDDeclaracaoGuiaInternetField = value;
                    this.RaisePropertyChanged("IDDeclaracaoGuiaInternet");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DeclaracaoSelo", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public partial class DeclaracaoSelo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Declaracao DeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.DeclaracaoSeloSerie[] DeclaracaoSeloSerieField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDTipoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.MovimentacaoSelo[] MovimentacaoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QuantidadeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SituacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.TipoSelo TipoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ValorField;
        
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
        public TALNOBEX.Apolo.GifJudicial.Declaracao Declaracao {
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
        public TALNOBEX.Apolo.GifJudicial.DeclaracaoSeloSerie[] DeclaracaoSeloSerie {
            get {
                return this.DeclaracaoSeloSerieField;
            }
            set {
                if ((object.ReferenceEquals(this.DeclaracaoSeloSerieField, value) != true)) {
                    this.DeclaracaoSeloSerieField = value;
                    this.RaisePropertyChanged("DeclaracaoSeloSerie");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Valor {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LogCreditoSeloDigital", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public partial class LogCreditoSeloDigital : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataHoraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Declaracao DeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDCreditoSeloDigitalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDLogCreditoSeloDigitalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDUsuarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LogQuantidadeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoOperacaoField;
        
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
        public System.DateTime DataHora {
            get {
                return this.DataHoraField;
            }
            set {
                if ((this.DataHoraField.Equals(value) != true)) {
                    this.DataHoraField = value;
                    this.RaisePropertyChanged("DataHora");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.Declaracao Declaracao {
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
        public System.Nullable<int> IDCreditoSeloDigital {
            get {
                return this.IDCreditoSeloDigitalField;
            }
            set {
                if ((this.IDCreditoSeloDigitalField.Equals(value) != true)) {
                    this.IDCreditoSeloDigitalField = value;
                    this.RaisePropertyChanged("IDCreditoSeloDigital");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDLogCreditoSeloDigital {
            get {
                return this.IDLogCreditoSeloDigitalField;
            }
            set {
                if ((this.IDLogCreditoSeloDigitalField.Equals(value) != true)) {
                    this.IDLogCreditoSeloDigitalField = value;
                    this.RaisePropertyChanged("IDLogCreditoSeloDigital");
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
        public System.Nullable<int> LogQuantidade {
            get {
                return this.LogQuantidadeField;
            }
            set {
                if ((this.LogQuantidadeField.Equals(value) != true)) {
                    this.LogQuantidadeField = value;
                    this.RaisePropertyChanged("LogQuantidade");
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
        public string TipoOperacao {
            get {
                return this.TipoOperacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoOperacaoField, value) != true)) {
                    this.TipoOperacaoField = value;
                    this.RaisePropertyChanged("TipoOperacao");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LogDadosDeclaracao", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public partial class LogDadosDeclaracao : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CanceladosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreditadosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataHoraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Declaracao DeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> EstoqueFinalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdDadosDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> RemanescentesMesAnteriorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SolicitadosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UtilizadosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ValorUtilizadosField;
        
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
        public System.Nullable<int> Cancelados {
            get {
                return this.CanceladosField;
            }
            set {
                if ((this.CanceladosField.Equals(value) != true)) {
                    this.CanceladosField = value;
                    this.RaisePropertyChanged("Cancelados");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Creditados {
            get {
                return this.CreditadosField;
            }
            set {
                if ((this.CreditadosField.Equals(value) != true)) {
                    this.CreditadosField = value;
                    this.RaisePropertyChanged("Creditados");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataHora {
            get {
                return this.DataHoraField;
            }
            set {
                if ((this.DataHoraField.Equals(value) != true)) {
                    this.DataHoraField = value;
                    this.RaisePropertyChanged("DataHora");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.Declaracao Declaracao {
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
        public System.Nullable<int> EstoqueFinal {
            get {
                return this.EstoqueFinalField;
            }
            set {
                if ((this.EstoqueFinalField.Equals(value) != true)) {
                    this.EstoqueFinalField = value;
                    this.RaisePropertyChanged("EstoqueFinal");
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
        public int IdDadosDeclaracao {
            get {
                return this.IdDadosDeclaracaoField;
            }
            set {
                if ((this.IdDadosDeclaracaoField.Equals(value) != true)) {
                    this.IdDadosDeclaracaoField = value;
                    this.RaisePropertyChanged("IdDadosDeclaracao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RemanescentesMesAnterior {
            get {
                return this.RemanescentesMesAnteriorField;
            }
            set {
                if ((this.RemanescentesMesAnteriorField.Equals(value) != true)) {
                    this.RemanescentesMesAnteriorField = value;
                    this.RaisePropertyChanged("RemanescentesMesAnterior");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Solicitados {
            get {
                return this.SolicitadosField;
            }
            set {
                if ((this.SolicitadosField.Equals(value) != true)) {
                    this.SolicitadosField = value;
                    this.RaisePropertyChanged("Solicitados");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Utilizados {
            get {
                return this.UtilizadosField;
            }
            set {
                if ((this.UtilizadosField.Equals(value) != true)) {
                    this.UtilizadosField = value;
                    this.RaisePropertyChanged("Utilizados");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ValorUtilizados {
            get {
                return this.ValorUtilizadosField;
            }
            set {
                if ((this.ValorUtilizadosField.Equals(value) != true)) {
                    this.ValorUtilizadosField = value;
                    this.RaisePropertyChanged("ValorUtilizados");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ServentiaCredito", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public partial class ServentiaCredito : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AnoUtilizacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Declaracao DeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDSequenciaServentiaDDDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDServentiaCreditoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDServentiaDDDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MesUtilizacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> RetificadoraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorCreditoField;
        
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
        public int AnoUtilizacao {
            get {
                return this.AnoUtilizacaoField;
            }
            set {
                if ((this.AnoUtilizacaoField.Equals(value) != true)) {
                    this.AnoUtilizacaoField = value;
                    this.RaisePropertyChanged("AnoUtilizacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.Declaracao Declaracao {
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
        public System.Nullable<int> IDSequenciaServentiaDDD {
            get {
                return this.IDSequenciaServentiaDDDField;
            }
            set {
                if ((this.IDSequenciaServentiaDDDField.Equals(value) != true)) {
                    this.IDSequenciaServentiaDDDField = value;
                    this.RaisePropertyChanged("IDSequenciaServentiaDDD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDServentiaCredito {
            get {
                return this.IDServentiaCreditoField;
            }
            set {
                if ((this.IDServentiaCreditoField.Equals(value) != true)) {
                    this.IDServentiaCreditoField = value;
                    this.RaisePropertyChanged("IDServentiaCredito");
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
        public int MesUtilizacao {
            get {
                return this.MesUtilizacaoField;
            }
            set {
                if ((this.MesUtilizacaoField.Equals(value) != true)) {
                    this.MesUtilizacaoField = value;
                    this.RaisePropertyChanged("MesUtilizacao");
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
        public System.Nullable<bool> Retificadora {
            get {
                return this.RetificadoraField;
            }
            set {
                if ((this.RetificadoraField.Equals(value) != true)) {
                    this.RetificadoraField = value;
                    this.RaisePropertyChanged("Retificadora");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorCredito {
            get {
                return this.ValorCreditoField;
            }
            set {
                if ((this.ValorCreditoField.Equals(value) != true)) {
                    this.ValorCreditoField = value;
                    this.RaisePropertyChanged("ValorCredito");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SolicitacaoRetificacao", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public partial class SolicitacaoRetificacao : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataDecisaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataSolicitacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Declaracao DeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSolicitacaoRetificacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> IDTipoDecisaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDUsuarioDecisaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDUsuarioSolicitanteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JustificativaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoDecisaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.TipoDecisao TipoDecisaoField;
        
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
        public System.DateTime DataSolicitacao {
            get {
                return this.DataSolicitacaoField;
            }
            set {
                if ((this.DataSolicitacaoField.Equals(value) != true)) {
                    this.DataSolicitacaoField = value;
                    this.RaisePropertyChanged("DataSolicitacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.Declaracao Declaracao {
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
        public int IDSolicitacaoRetificacao {
            get {
                return this.IDSolicitacaoRetificacaoField;
            }
            set {
                if ((this.IDSolicitacaoRetificacaoField.Equals(value) != true)) {
                    this.IDSolicitacaoRetificacaoField = value;
                    this.RaisePropertyChanged("IDSolicitacaoRetificacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> IDTipoDecisao {
            get {
                return this.IDTipoDecisaoField;
            }
            set {
                if ((this.IDTipoDecisaoField.Equals(value) != true)) {
                    this.IDTipoDecisaoField = value;
                    this.RaisePropertyChanged("IDTipoDecisao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDUsuarioDecisao {
            get {
                return this.IDUsuarioDecisaoField;
            }
            set {
                if ((this.IDUsuarioDecisaoField.Equals(value) != true)) {
                    this.IDUsuarioDecisaoField = value;
                    this.RaisePropertyChanged("IDUsuarioDecisao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDUsuarioSolicitante {
            get {
                return this.IDUsuarioSolicitanteField;
            }
            set {
                if ((this.IDUsuarioSolicitanteField.Equals(value) != true)) {
                    this.IDUsuarioSolicitanteField = value;
                    this.RaisePropertyChanged("IDUsuarioSolicitante");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Justificativa {
            get {
                return this.JustificativaField;
            }
            set {
                if ((object.ReferenceEquals(this.JustificativaField, value) != true)) {
                    this.JustificativaField = value;
                    this.RaisePropertyChanged("Justificativa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ObservacaoDecisao {
            get {
                return this.ObservacaoDecisaoField;
            }
            set {
                if ((object.ReferenceEquals(this.ObservacaoDecisaoField, value) != true)) {
                    this.ObservacaoDecisaoField = value;
                    this.RaisePropertyChanged("ObservacaoDecisao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.TipoDecisao TipoDecisao {
            get {
                return this.TipoDecisaoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoDecisaoField, value) != true)) {
                    this.TipoDecisaoField = value;
                    this.RaisePropertyChanged("TipoDecisao");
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
