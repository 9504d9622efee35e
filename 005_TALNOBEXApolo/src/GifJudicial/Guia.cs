namespace TALNOBEX.Apolo.GifJudicial {
    using System.Runtime.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Guia", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public partial class Guia : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Banco BancoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.ComarcaCusta ComarcaCustaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataArrecadacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataChegadaEnvioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataCreditoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataRemessaEnvioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDBancoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDComarcaCustaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDReceitaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> IDSituacaoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDTipoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NumeroEnvioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumeroGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Receita ReceitaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SituacaoGuia SituacaoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.TipoGuia TipoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ValorGuiaField;
        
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
        public TALNOBEX.Apolo.GifJudicial.Banco Banco {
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
        public TALNOBEX.Apolo.GifJudicial.ComarcaCusta ComarcaCusta {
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
        public System.Nullable<System.DateTime> DataArrecadacao {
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
        public System.Nullable<System.DateTime> DataChegadaEnvio {
            get {
                return this.DataChegadaEnvioField;
            }
            set {
                if ((this.DataChegadaEnvioField.Equals(value) != true)) {
                    this.DataChegadaEnvioField = value;
                    this.RaisePropertyChanged("DataChegadaEnvio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataCredito {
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
        public System.Nullable<System.DateTime> DataRemessaEnvio {
            get {
                return this.DataRemessaEnvioField;
            }
            set {
                if ((this.DataRemessaEnvioField.Equals(value) != true)) {
                    this.DataRemessaEnvioField = value;
                    this.RaisePropertyChanged("DataRemessaEnvio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDBanco {
            get {
                return this.IDBancoField;
            }
            set {
                if ((this.IDBancoField.Equals(value) != true)) {
                    this.IDBancoField = value;
                    this.RaisePropertyChanged("IDBanco");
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
        public short IDTipoGuia {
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
        public System.Nullable<int> NumeroEnvio {
            get {
                return this.NumeroEnvioField;
            }
            set {
                if ((this.NumeroEnvioField.Equals(value) != true)) {
                    this.NumeroEnvioField = value;
                    this.RaisePropertyChanged("NumeroEnvio");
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
        public TALNOBEX.Apolo.GifJudicial.Receita Receita {
            get {
                return this.ReceitaField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceitaField, value) != true)) {
                    this.ReceitaField = value;
                    this.RaisePropertyChanged("Receita");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SituacaoGuia SituacaoGuia {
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
        public TALNOBEX.Apolo.GifJudicial.TipoGuia TipoGuia {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="AtoCusta", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public partial class AtoCusta : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoAtoCustaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.GuiaInternet[] GuiaInternetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDAtoCustaField;
        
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
        public string DescricaoAtoCusta {
            get {
                return this.DescricaoAtoCustaField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoAtoCustaField, value) != true)) {
                    this.DescricaoAtoCustaField = value;
                    this.RaisePropertyChanged("DescricaoAtoCusta");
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
        public short IDAtoCusta {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GuiaProteus", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public partial class GuiaProteus : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataArrecadacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDGuiaProteusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDReceitaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDSituacaoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumeroGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Receita ReceitaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SituacaoGuia SituacaoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> StatusGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorGuiaField;
        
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
        public int IDGuiaProteus {
            get {
                return this.IDGuiaProteusField;
            }
            set {
                if ((this.IDGuiaProteusField.Equals(value) != true)) {
                    this.IDGuiaProteusField = value;
                    this.RaisePropertyChanged("IDGuiaProteus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDReceita {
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
        public short IDSituacaoGuia {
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
        public TALNOBEX.Apolo.GifJudicial.Receita Receita {
            get {
                return this.ReceitaField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceitaField, value) != true)) {
                    this.ReceitaField = value;
                    this.RaisePropertyChanged("Receita");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SituacaoGuia SituacaoGuia {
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
        public System.Nullable<byte> StatusGuia {
            get {
                return this.StatusGuiaField;
            }
            set {
                if ((this.StatusGuiaField.Equals(value) != true)) {
                    this.StatusGuiaField = value;
                    this.RaisePropertyChanged("StatusGuia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorGuia {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Cie_TipoCertidao", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public partial class Cie_TipoCertidao : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Cie_Certidao[] Cie_CertidaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Cie_GrupoCertidao Cie_GrupoCertidaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDGrupoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDTipoCertidaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoCertidaoField;
        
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
        public TALNOBEX.Apolo.GifJudicial.Cie_GrupoCertidao Cie_GrupoCertidao {
            get {
                return this.Cie_GrupoCertidaoField;
            }
            set {
                if ((object.ReferenceEquals(this.Cie_GrupoCertidaoField, value) != true)) {
                    this.Cie_GrupoCertidaoField = value;
                    this.RaisePropertyChanged("Cie_GrupoCertidao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDGrupo {
            get {
                return this.IDGrupoField;
            }
            set {
                if ((this.IDGrupoField.Equals(value) != true)) {
                    this.IDGrupoField = value;
                    this.RaisePropertyChanged("IDGrupo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDTipoCertidao {
            get {
                return this.IDTipoCertidaoField;
            }
            set {
                if ((this.IDTipoCertidaoField.Equals(value) != true)) {
                    this.IDTipoCertidaoField = value;
                    this.RaisePropertyChanged("IDTipoCertidao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoCertidao {
            get {
                return this.TipoCertidaoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoCertidaoField, value) != true)) {
                    this.TipoCertidaoField = value;
                    this.RaisePropertyChanged("TipoCertidao");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Cie_EmissaoCertidao", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public partial class Cie_EmissaoCertidao : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Cie_Certidao Cie_CertidaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataEmissaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDCertidaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDEmissaoCertidaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorField;
        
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
        public TALNOBEX.Apolo.GifJudicial.Cie_Certidao Cie_Certidao {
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
        public int IDCertidao {
            get {
                return this.IDCertidaoField;
            }
            set {
                if ((this.IDCertidaoField.Equals(value) != true)) {
                    this.IDCertidaoField = value;
                    this.RaisePropertyChanged("IDCertidao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDEmissaoCertidao {
            get {
                return this.IDEmissaoCertidaoField;
            }
            set {
                if ((this.IDEmissaoCertidaoField.Equals(value) != true)) {
                    this.IDEmissaoCertidaoField = value;
                    this.RaisePropertyChanged("IDEmissaoCertidao");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Cie_PessoaCertidao", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public partial class Cie_PessoaCertidao : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Cie_Certidao Cie_CertidaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Cie_Pessoa Cie_PessoaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Cie_TipoNomenclatura Cie_TipoNomenclaturaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDCertidaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDPessoaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDPessoaCertidaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDTipoNomenclaturaField;
        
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
        public TALNOBEX.Apolo.GifJudicial.Cie_Certidao Cie_Certidao {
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
        public TALNOBEX.Apolo.GifJudicial.Cie_Pessoa Cie_Pessoa {
            get {
                return this.Cie_PessoaField;
            }
            set {
                if ((object.ReferenceEquals(this.Cie_PessoaField, value) != true)) {
                    this.Cie_PessoaField = value;
                    this.RaisePropertyChanged("Cie_Pessoa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.Cie_TipoNomenclatura Cie_TipoNomenclatura {
            get {
                return this.Cie_TipoNomenclaturaField;
            }
            set {
                if ((object.ReferenceEquals(this.Cie_TipoNomenclaturaField, value) != true)) {
                    this.Cie_TipoNomenclaturaField = value;
                    this.RaisePropertyChanged("Cie_TipoNomenclatura");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDCertidao {
            get {
                return this.IDCertidaoField;
            }
            set {
                if ((this.IDCertidaoField.Equals(value) != true)) {
                    this.IDCertidaoField = value;
                    this.RaisePropertyChanged("IDCertidao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDPessoa {
            get {
                return this.IDPessoaField;
            }
            set {
                if ((this.IDPessoaField.Equals(value) != true)) {
                    this.IDPessoaField = value;
                    this.RaisePropertyChanged("IDPessoa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDPessoaCertidao {
            get {
                return this.IDPessoaCertidaoField;
            }
            set {
                if ((this.IDPessoaCertidaoField.Equals(value) != true)) {
                    this.IDPessoaCertidaoField = value;
                    this.RaisePropertyChanged("IDPessoaCertidao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDTipoNomenclatura {
            get {
                return this.IDTipoNomenclaturaField;
            }
            set {
                if ((this.IDTipoNomenclaturaField.Equals(value) != true)) {
                    this.IDTipoNomenclaturaField = value;
                    this.RaisePropertyChanged("IDTipoNomenclatura");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Cie_Pessoa", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public partial class Cie_Pessoa : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CPFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Cie_PessoaCertidao[] Cie_PessoaCertidaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataFalecimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataNascimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDPessoaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeSolteiroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RGField;
        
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
        public TALNOBEX.Apolo.GifJudicial.Cie_PessoaCertidao[] Cie_PessoaCertidao {
            get {
                return this.Cie_PessoaCertidaoField;
            }
            set {
                if ((object.ReferenceEquals(this.Cie_PessoaCertidaoField, value) != true)) {
                    this.Cie_PessoaCertidaoField = value;
                    this.RaisePropertyChanged("Cie_PessoaCertidao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataFalecimento {
            get {
                return this.DataFalecimentoField;
            }
            set {
                if ((this.DataFalecimentoField.Equals(value) != true)) {
                    this.DataFalecimentoField = value;
                    this.RaisePropertyChanged("DataFalecimento");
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
        public int IDPessoa {
            get {
                return this.IDPessoaField;
            }
            set {
                if ((this.IDPessoaField.Equals(value) != true)) {
                    this.IDPessoaField = value;
                    this.RaisePropertyChanged("IDPessoa");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeSolteiro {
            get {
                return this.NomeSolteiroField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeSolteiroField, value) != true)) {
                    this.NomeSolteiroField = value;
                    this.RaisePropertyChanged("NomeSolteiro");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
