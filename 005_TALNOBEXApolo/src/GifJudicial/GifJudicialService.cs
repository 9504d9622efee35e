namespace TALNOBEX.Apolo.GifJudicial {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoPessoa", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public partial class TipoPessoa : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoTipoPessoaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Designacao[] DesignacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ForoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDTipoPessoaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Nomeacao[] NomeacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> OrdemApresentacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.PessoaServentia[] PessoaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.PessoaUnidadeJudiciaria[] PessoaUnidadeJudiciariaField;
        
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
        public string DescricaoTipoPessoa {
            get {
                return this.DescricaoTipoPessoaField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoTipoPessoaField, value) != true)) {
                    this.DescricaoTipoPessoaField = value;
                    this.RaisePropertyChanged("DescricaoTipoPessoa");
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
        public System.Nullable<int> Foro {
            get {
                return this.ForoField;
            }
            set {
                if ((this.ForoField.Equals(value) != true)) {
                    this.ForoField = value;
                    this.RaisePropertyChanged("Foro");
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
        public System.Nullable<int> OrdemApresentacao {
            get {
                return this.OrdemApresentacaoField;
            }
            set {
                if ((this.OrdemApresentacaoField.Equals(value) != true)) {
                    this.OrdemApresentacaoField = value;
                    this.RaisePropertyChanged("OrdemApresentacao");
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
        public TALNOBEX.Apolo.GifJudicial.PessoaUnidadeJudiciaria[] PessoaUnidadeJudiciaria {
            get {
                return this.PessoaUnidadeJudiciariaField;
            }
            set {
                if ((object.ReferenceEquals(this.PessoaUnidadeJudiciariaField, value) != true)) {
                    this.PessoaUnidadeJudiciariaField = value;
                    this.RaisePropertyChanged("PessoaUnidadeJudiciaria");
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
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PessoaServentiaHistorico", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public partial class PessoaServentiaHistorico : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataPessoaServentiaHistoricoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoPessoaServentiaHistoricoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoPessoaServentiaHistoricoHTMLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDPessoaServentiaHistoricoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDPessoaserventiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.PessoaServentia PessoaServentiaField;
        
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
        public System.DateTime DataPessoaServentiaHistorico {
            get {
                return this.DataPessoaServentiaHistoricoField;
            }
            set {
                if ((this.DataPessoaServentiaHistoricoField.Equals(value) != true)) {
                    this.DataPessoaServentiaHistoricoField = value;
                    this.RaisePropertyChanged("DataPessoaServentiaHistorico");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescricaoPessoaServentiaHistorico {
            get {
                return this.DescricaoPessoaServentiaHistoricoField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoPessoaServentiaHistoricoField, value) != true)) {
                    this.DescricaoPessoaServentiaHistoricoField = value;
                    this.RaisePropertyChanged("DescricaoPessoaServentiaHistorico");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescricaoPessoaServentiaHistoricoHTML {
            get {
                return this.DescricaoPessoaServentiaHistoricoHTMLField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoPessoaServentiaHistoricoHTMLField, value) != true)) {
                    this.DescricaoPessoaServentiaHistoricoHTMLField = value;
                    this.RaisePropertyChanged("DescricaoPessoaServentiaHistoricoHTML");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDPessoaServentiaHistorico {
            get {
                return this.IDPessoaServentiaHistoricoField;
            }
            set {
                if ((this.IDPessoaServentiaHistoricoField.Equals(value) != true)) {
                    this.IDPessoaServentiaHistoricoField = value;
                    this.RaisePropertyChanged("IDPessoaServentiaHistorico");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDPessoaserventia {
            get {
                return this.IDPessoaserventiaField;
            }
            set {
                if ((this.IDPessoaserventiaField.Equals(value) != true)) {
                    this.IDPessoaserventiaField = value;
                    this.RaisePropertyChanged("IDPessoaserventia");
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
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SeloPedidoPessoaServentia", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public partial class SeloPedidoPessoaServentia : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDPessoaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSeloPedidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSeloPedidoPessoaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.PessoaServentia PessoaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloPedido SeloPedidoField;
        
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
        public int IDSeloPedidoPessoaServentia {
            get {
                return this.IDSeloPedidoPessoaServentiaField;
            }
            set {
                if ((this.IDSeloPedidoPessoaServentiaField.Equals(value) != true)) {
                    this.IDSeloPedidoPessoaServentiaField = value;
                    this.RaisePropertyChanged("IDSeloPedidoPessoaServentia");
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
        public TALNOBEX.Apolo.GifJudicial.SeloPedido SeloPedido {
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
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PessoaUnidadeJudiciaria", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public partial class PessoaUnidadeJudiciaria : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CPFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDComarcaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDMunicipioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDPessoaUnidadeJudiciariaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDTipoPessoaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDUnidadeJudiciariaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDUsuarioCerberusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Orgao_ExpedicaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SexoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SituacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.TipoPessoa TipoPessoaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.UnidadeJudiciaria UnidadeJudiciariaField;
        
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
        public int IDComarca {
            get {
                return this.IDComarcaField;
            }
            set {
                if ((this.IDComarcaField.Equals(value) != true)) {
                    this.IDComarcaField = value;
                    this.RaisePropertyChanged("IDComarca");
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
        public int IDPessoaUnidadeJudiciaria {
            get {
                return this.IDPessoaUnidadeJudiciariaField;
            }
            set {
                if ((this.IDPessoaUnidadeJudiciariaField.Equals(value) != true)) {
                    this.IDPessoaUnidadeJudiciariaField = value;
                    this.RaisePropertyChanged("IDPessoaUnidadeJudiciaria");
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
        public System.Nullable<int> IDUsuarioCerberus {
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
        public string Orgao_Expedicao {
            get {
                return this.Orgao_ExpedicaoField;
            }
            set {
                if ((object.ReferenceEquals(this.Orgao_ExpedicaoField, value) != true)) {
                    this.Orgao_ExpedicaoField = value;
                    this.RaisePropertyChanged("Orgao_Expedicao");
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
        public bool Situacao {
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
        public TALNOBEX.Apolo.GifJudicial.UnidadeJudiciaria UnidadeJudiciaria {
            get {
                return this.UnidadeJudiciariaField;
            }
            set {
                if ((object.ReferenceEquals(this.UnidadeJudiciariaField, value) != true)) {
                    this.UnidadeJudiciariaField = value;
                    this.RaisePropertyChanged("UnidadeJudiciaria");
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
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreditoSeloDigital", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public partial class CreditoSeloDigital : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Declaracao DeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDCreditoSeloDigitalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDSeloPedidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QuantidadeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloPedido SeloPedidoField;
        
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
        public int IDCreditoSeloDigital {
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
        public System.Nullable<int> IDSeloPedido {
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
        public TALNOBEX.Apolo.GifJudicial.SeloPedido SeloPedido {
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
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SeloPedidoGuia", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public partial class SeloPedidoGuia : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.BaseCalculo BaseCalculoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataEmissaoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool GuiaPagaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> IDBaseCalculoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSeloPedidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSeloPedidoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumeroGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SeloPedido SeloPedidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ValorGuiaField;
        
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
        public TALNOBEX.Apolo.GifJudicial.BaseCalculo BaseCalculo {
            get {
                return this.BaseCalculoField;
            }
            set {
                if ((object.ReferenceEquals(this.BaseCalculoField, value) != true)) {
                    this.BaseCalculoField = value;
                    this.RaisePropertyChanged("BaseCalculo");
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
        public bool GuiaPaga {
            get {
                return this.GuiaPagaField;
            }
            set {
                if ((this.GuiaPagaField.Equals(value) != true)) {
                    this.GuiaPagaField = value;
                    this.RaisePropertyChanged("GuiaPaga");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> IDBaseCalculo {
            get {
                return this.IDBaseCalculoField;
            }
            set {
                if ((this.IDBaseCalculoField.Equals(value) != true)) {
                    this.IDBaseCalculoField = value;
                    this.RaisePropertyChanged("IDBaseCalculo");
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
        public int IDSeloPedidoGuia {
            get {
                return this.IDSeloPedidoGuiaField;
            }
            set {
                if ((this.IDSeloPedidoGuiaField.Equals(value) != true)) {
                    this.IDSeloPedidoGuiaField = value;
                    this.RaisePropertyChanged("IDSeloPedidoGuia");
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
        public TALNOBEX.Apolo.GifJudicial.SeloPedido SeloPedido {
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
        public System.Nullable<decimal> ValorGuia {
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
}
