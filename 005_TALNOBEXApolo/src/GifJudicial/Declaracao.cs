namespace TALNOBEX.Apolo.GifJudicial
{
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Declaracao", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    [System.SerializableAttribute()]
    public partial class Declaracao : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AnoDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> AnoMesDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.AtoDeclaracao[] AtoDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.CreditoSeloDigital[] CreditoSeloDigitalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataCorreioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataFunajurisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.DeclaracaoAberturaMensal[] DeclaracaoAberturaMensalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.DeclaracaoGuiaInternet[] DeclaracaoGuiaInternetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.DeclaracaoSelo[] DeclaracaoSeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.DeclaracaoSeloTotal DeclaracaoSeloTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.DepositoJudicial[] DepositoJudicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDSequenciaDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSequenciaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDTipoDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDUsuarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.LogCreditoSeloDigital[] LogCreditoSeloDigitalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.LogDadosDeclaracao[] LogDadosDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ManualField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MesDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ModeloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Parcelamento[] ParcelamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Serventia ServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.ServentiaCredito[] ServentiaCreditoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SolicitacaoRetificacao[] SolicitacaoRetificacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.TipoDeclaracao TipoDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoRecebimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TotalColunaIField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TotalFundoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TotalTabelaFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ValorCPMFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ValorPercentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ValorSeloFundoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ValorSeloTabelaFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ValorTabela1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorTaxaField;
        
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
        public string AnoDeclaracao {
            get {
                return this.AnoDeclaracaoField;
            }
            set {
                if ((object.ReferenceEquals(this.AnoDeclaracaoField, value) != true)) {
                    this.AnoDeclaracaoField = value;
                    this.RaisePropertyChanged("AnoDeclaracao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> AnoMesDeclaracao {
            get {
                return this.AnoMesDeclaracaoField;
            }
            set {
                if ((this.AnoMesDeclaracaoField.Equals(value) != true)) {
                    this.AnoMesDeclaracaoField = value;
                    this.RaisePropertyChanged("AnoMesDeclaracao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.AtoDeclaracao[] AtoDeclaracao {
            get {
                return this.AtoDeclaracaoField;
            }
            set {
                if ((object.ReferenceEquals(this.AtoDeclaracaoField, value) != true)) {
                    this.AtoDeclaracaoField = value;
                    this.RaisePropertyChanged("AtoDeclaracao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.CreditoSeloDigital[] CreditoSeloDigital {
            get {
                return this.CreditoSeloDigitalField;
            }
            set {
                if ((object.ReferenceEquals(this.CreditoSeloDigitalField, value) != true)) {
                    this.CreditoSeloDigitalField = value;
                    this.RaisePropertyChanged("CreditoSeloDigital");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataCorreio {
            get {
                return this.DataCorreioField;
            }
            set {
                if ((this.DataCorreioField.Equals(value) != true)) {
                    this.DataCorreioField = value;
                    this.RaisePropertyChanged("DataCorreio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataDeclaracao {
            get {
                return this.DataDeclaracaoField;
            }
            set {
                if ((this.DataDeclaracaoField.Equals(value) != true)) {
                    this.DataDeclaracaoField = value;
                    this.RaisePropertyChanged("DataDeclaracao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataFunajuris {
            get {
                return this.DataFunajurisField;
            }
            set {
                if ((this.DataFunajurisField.Equals(value) != true)) {
                    this.DataFunajurisField = value;
                    this.RaisePropertyChanged("DataFunajuris");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.DeclaracaoAberturaMensal[] DeclaracaoAberturaMensal {
            get {
                return this.DeclaracaoAberturaMensalField;
            }
            set {
                if ((object.ReferenceEquals(this.DeclaracaoAberturaMensalField, value) != true)) {
                    this.DeclaracaoAberturaMensalField = value;
                    this.RaisePropertyChanged("DeclaracaoAberturaMensal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.DeclaracaoGuiaInternet[] DeclaracaoGuiaInternet {
            get {
                return this.DeclaracaoGuiaInternetField;
            }
            set {
                if ((object.ReferenceEquals(this.DeclaracaoGuiaInternetField, value) != true)) {
                    this.DeclaracaoGuiaInternetField = value;
                    this.RaisePropertyChanged("DeclaracaoGuiaInternet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.DeclaracaoSelo[] DeclaracaoSelo {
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
        public TALNOBEX.Apolo.GifJudicial.DeclaracaoSeloTotal DeclaracaoSeloTotal {
            get {
                return this.DeclaracaoSeloTotalField;
            }
            set {
                if ((object.ReferenceEquals(this.DeclaracaoSeloTotalField, value) != true)) {
                    this.DeclaracaoSeloTotalField = value;
                    this.RaisePropertyChanged("DeclaracaoSeloTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.DepositoJudicial[] DepositoJudicial {
            get {
                return this.DepositoJudicialField;
            }
            set {
                if ((object.ReferenceEquals(this.DepositoJudicialField, value) != true)) {
                    this.DepositoJudicialField = value;
                    this.RaisePropertyChanged("DepositoJudicial");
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
        public System.Nullable<int> IDSequenciaDeclaracao {
            get {
                return this.IDSequenciaDeclaracaoField;
            }
            set {
                if ((this.IDSequenciaDeclaracaoField.Equals(value) != true)) {
                    this.IDSequenciaDeclaracaoField = value;
                    this.RaisePropertyChanged("IDSequenciaDeclaracao");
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
        public short IDTipoDeclaracao {
            get {
                return this.IDTipoDeclaracaoField;
            }
            set {
                if ((this.IDTipoDeclaracaoField.Equals(value) != true)) {
                    this.IDTipoDeclaracaoField = value;
                    this.RaisePropertyChanged("IDTipoDeclaracao");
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
        public TALNOBEX.Apolo.GifJudicial.LogCreditoSeloDigital[] LogCreditoSeloDigital {
            get {
                return this.LogCreditoSeloDigitalField;
            }
            set {
                if ((object.ReferenceEquals(this.LogCreditoSeloDigitalField, value) != true)) {
                    this.LogCreditoSeloDigitalField = value;
                    this.RaisePropertyChanged("LogCreditoSeloDigital");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.LogDadosDeclaracao[] LogDadosDeclaracao {
            get {
                return this.LogDadosDeclaracaoField;
            }
            set {
                if ((object.ReferenceEquals(this.LogDadosDeclaracaoField, value) != true)) {
                    this.LogDadosDeclaracaoField = value;
                    this.RaisePropertyChanged("LogDadosDeclaracao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Manual {
            get {
                return this.ManualField;
            }
            set {
                if ((this.ManualField.Equals(value) != true)) {
                    this.ManualField = value;
                    this.RaisePropertyChanged("Manual");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MesDeclaracao {
            get {
                return this.MesDeclaracaoField;
            }
            set {
                if ((object.ReferenceEquals(this.MesDeclaracaoField, value) != true)) {
                    this.MesDeclaracaoField = value;
                    this.RaisePropertyChanged("MesDeclaracao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Modelo {
            get {
                return this.ModeloField;
            }
            set {
                if ((this.ModeloField.Equals(value) != true)) {
                    this.ModeloField = value;
                    this.RaisePropertyChanged("Modelo");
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
        public TALNOBEX.Apolo.GifJudicial.ServentiaCredito[] ServentiaCredito {
            get {
                return this.ServentiaCreditoField;
            }
            set {
                if ((object.ReferenceEquals(this.ServentiaCreditoField, value) != true)) {
                    this.ServentiaCreditoField = value;
                    this.RaisePropertyChanged("ServentiaCredito");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.SolicitacaoRetificacao[] SolicitacaoRetificacao {
            get {
                return this.SolicitacaoRetificacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.SolicitacaoRetificacaoField, value) != true)) {
                    this.SolicitacaoRetificacaoField = value;
                    this.RaisePropertyChanged("SolicitacaoRetificacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.GifJudicial.TipoDeclaracao TipoDeclaracao {
            get {
                return this.TipoDeclaracaoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoDeclaracaoField, value) != true)) {
                    this.TipoDeclaracaoField = value;
                    this.RaisePropertyChanged("TipoDeclaracao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoRecebimento {
            get {
                return this.TipoRecebimentoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoRecebimentoField, value) != true)) {
                    this.TipoRecebimentoField = value;
                    this.RaisePropertyChanged("TipoRecebimento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotalColunaI {
            get {
                return this.TotalColunaIField;
            }
            set {
                if ((this.TotalColunaIField.Equals(value) != true)) {
                    this.TotalColunaIField = value;
                    this.RaisePropertyChanged("TotalColunaI");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotalFundo {
            get {
                return this.TotalFundoField;
            }
            set {
                if ((this.TotalFundoField.Equals(value) != true)) {
                    this.TotalFundoField = value;
                    this.RaisePropertyChanged("TotalFundo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotalTabelaF {
            get {
                return this.TotalTabelaFField;
            }
            set {
                if ((this.TotalTabelaFField.Equals(value) != true)) {
                    this.TotalTabelaFField = value;
                    this.RaisePropertyChanged("TotalTabelaF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ValorCPMF {
            get {
                return this.ValorCPMFField;
            }
            set {
                if ((this.ValorCPMFField.Equals(value) != true)) {
                    this.ValorCPMFField = value;
                    this.RaisePropertyChanged("ValorCPMF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ValorPercento {
            get {
                return this.ValorPercentoField;
            }
            set {
                if ((this.ValorPercentoField.Equals(value) != true)) {
                    this.ValorPercentoField = value;
                    this.RaisePropertyChanged("ValorPercento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ValorSeloFundo {
            get {
                return this.ValorSeloFundoField;
            }
            set {
                if ((this.ValorSeloFundoField.Equals(value) != true)) {
                    this.ValorSeloFundoField = value;
                    this.RaisePropertyChanged("ValorSeloFundo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ValorSeloTabelaF {
            get {
                return this.ValorSeloTabelaFField;
            }
            set {
                if ((this.ValorSeloTabelaFField.Equals(value) != true)) {
                    this.ValorSeloTabelaFField = value;
                    this.RaisePropertyChanged("ValorSeloTabelaF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ValorTabela1 {
            get {
                return this.ValorTabela1Field;
            }
            set {
                if ((this.ValorTabela1Field.Equals(value) != true)) {
                    this.ValorTabela1Field = value;
                    this.RaisePropertyChanged("ValorTabela1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorTaxa {
            get {
                return this.ValorTaxaField;
            }
            set {
                if ((this.ValorTaxaField.Equals(value) != true)) {
                    this.ValorTaxaField = value;
                    this.RaisePropertyChanged("ValorTaxa");
                }
            }
        }
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorTotalField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorTotal {
            get {
                return this.ValorTotalField;
            }
            set {
                if ((this.ValorTotalField.Equals(value) != true)) {
                    this.ValorTotalField = value;
                    this.RaisePropertyChanged("ValorTotal");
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
