using System;

namespace TALNOBEX.Apolo.GifJudicial {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GuiasPedidoSeloOnline", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Entity.GIF.Model")]
    public class GuiasPedidoSeloOnline : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short AnoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CodigoServentiaGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataEmissaoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataPagamentoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSituacaoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdSeloPedidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short MesGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumeroguiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SituacaoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorPagoGuiaField;
        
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
        public short AnoGuia {
            get {
                return this.AnoGuiaField;
            }
            set {
                if ((this.AnoGuiaField.Equals(value) != true)) {
                    this.AnoGuiaField = value;
                    this.RaisePropertyChanged("AnoGuia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CodigoServentiaGuia {
            get {
                return this.CodigoServentiaGuiaField;
            }
            set {
                if ((this.CodigoServentiaGuiaField.Equals(value) != true)) {
                    this.CodigoServentiaGuiaField = value;
                    this.RaisePropertyChanged("CodigoServentiaGuia");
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
        public System.DateTime DataPagamentoGuia {
            get {
                return this.DataPagamentoGuiaField;
            }
            set {
                if ((this.DataPagamentoGuiaField.Equals(value) != true)) {
                    this.DataPagamentoGuiaField = value;
                    this.RaisePropertyChanged("DataPagamentoGuia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDSituacaoGuia {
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
        public int IdSeloPedido {
            get {
                return this.IdSeloPedidoField;
            }
            set {
                if ((this.IdSeloPedidoField.Equals(value) != true)) {
                    this.IdSeloPedidoField = value;
                    this.RaisePropertyChanged("IdSeloPedido");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short MesGuia {
            get {
                return this.MesGuiaField;
            }
            set {
                if ((this.MesGuiaField.Equals(value) != true)) {
                    this.MesGuiaField = value;
                    this.RaisePropertyChanged("MesGuia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Numeroguia {
            get {
                return this.NumeroguiaField;
            }
            set {
                if ((this.NumeroguiaField.Equals(value) != true)) {
                    this.NumeroguiaField = value;
                    this.RaisePropertyChanged("Numeroguia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SituacaoGuia {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorPagoGuia {
            get {
                return this.ValorPagoGuiaField;
            }
            set {
                if ((this.ValorPagoGuiaField.Equals(value) != true)) {
                    this.ValorPagoGuiaField = value;
                    this.RaisePropertyChanged("ValorPagoGuia");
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
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GuiasDeclaracaoOnline", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Entity.GIF.Model")]
    public class GuiasDeclaracaoOnline : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short AnoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AutenticacaoBaixaProvisoriaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CodigoServentiaGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataEmissaoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataPagamentoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short MesGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumeroguiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SituacaoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorPagoGuiaField;
        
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
        public short AnoGuia {
            get {
                return this.AnoGuiaField;
            }
            set {
                if ((this.AnoGuiaField.Equals(value) != true)) {
                    this.AnoGuiaField = value;
                    this.RaisePropertyChanged("AnoGuia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AutenticacaoBaixaProvisoria {
            get {
                return this.AutenticacaoBaixaProvisoriaField;
            }
            set {
                if ((object.ReferenceEquals(this.AutenticacaoBaixaProvisoriaField, value) != true)) {
                    this.AutenticacaoBaixaProvisoriaField = value;
                    this.RaisePropertyChanged("AutenticacaoBaixaProvisoria");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CodigoServentiaGuia {
            get {
                return this.CodigoServentiaGuiaField;
            }
            set {
                if ((this.CodigoServentiaGuiaField.Equals(value) != true)) {
                    this.CodigoServentiaGuiaField = value;
                    this.RaisePropertyChanged("CodigoServentiaGuia");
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
        public System.DateTime DataPagamentoGuia {
            get {
                return this.DataPagamentoGuiaField;
            }
            set {
                if ((this.DataPagamentoGuiaField.Equals(value) != true)) {
                    this.DataPagamentoGuiaField = value;
                    this.RaisePropertyChanged("DataPagamentoGuia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdDeclaracao {
            get {
                return this.IdDeclaracaoField;
            }
            set {
                if ((this.IdDeclaracaoField.Equals(value) != true)) {
                    this.IdDeclaracaoField = value;
                    this.RaisePropertyChanged("IdDeclaracao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short MesGuia {
            get {
                return this.MesGuiaField;
            }
            set {
                if ((this.MesGuiaField.Equals(value) != true)) {
                    this.MesGuiaField = value;
                    this.RaisePropertyChanged("MesGuia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Numeroguia {
            get {
                return this.NumeroguiaField;
            }
            set {
                if ((this.NumeroguiaField.Equals(value) != true)) {
                    this.NumeroguiaField = value;
                    this.RaisePropertyChanged("Numeroguia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SituacaoGuia {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorPagoGuia {
            get {
                return this.ValorPagoGuiaField;
            }
            set {
                if ((this.ValorPagoGuiaField.Equals(value) != true)) {
                    this.ValorPagoGuiaField = value;
                    this.RaisePropertyChanged("ValorPagoGuia");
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
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GuiasInternet", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Entity.GIF.Model")]
    public class GuiasInternet : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short AnoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CodigoServentiaGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataEmissaoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataPagamentoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short MesGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumeroguiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SituacaoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorPagoGuiaField;
        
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
        public short AnoGuia {
            get {
                return this.AnoGuiaField;
            }
            set {
                if ((this.AnoGuiaField.Equals(value) != true)) {
                    this.AnoGuiaField = value;
                    this.RaisePropertyChanged("AnoGuia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CodigoServentiaGuia {
            get {
                return this.CodigoServentiaGuiaField;
            }
            set {
                if ((this.CodigoServentiaGuiaField.Equals(value) != true)) {
                    this.CodigoServentiaGuiaField = value;
                    this.RaisePropertyChanged("CodigoServentiaGuia");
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
        public System.DateTime DataPagamentoGuia {
            get {
                return this.DataPagamentoGuiaField;
            }
            set {
                if ((this.DataPagamentoGuiaField.Equals(value) != true)) {
                    this.DataPagamentoGuiaField = value;
                    this.RaisePropertyChanged("DataPagamentoGuia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short MesGuia {
            get {
                return this.MesGuiaField;
            }
            set {
                if ((this.MesGuiaField.Equals(value) != true)) {
                    this.MesGuiaField = value;
                    this.RaisePropertyChanged("MesGuia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Numeroguia {
            get {
                return this.NumeroguiaField;
            }
            set {
                if ((this.NumeroguiaField.Equals(value) != true)) {
                    this.NumeroguiaField = value;
                    this.RaisePropertyChanged("Numeroguia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SituacaoGuia {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorPagoGuia {
            get {
                return this.ValorPagoGuiaField;
            }
            set {
                if ((this.ValorPagoGuiaField.Equals(value) != true)) {
                    this.ValorPagoGuiaField = value;
                    this.RaisePropertyChanged("ValorPagoGuia");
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
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SituacaoDeclaracaoRelatorio", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Entity.GIF.Model")]
    public class SituacaoDeclaracaoRelatorio : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AnoDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ComarcaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataEmissaoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataInicioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeficitariaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DentroPrazoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DiasAtrasoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GuiaDeclaracao[] GuiaDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDSituacaoAberturaMensalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MesDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MunicipioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumeroGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SituacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorCreditoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorPagoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ValorPagoFormatadoField;
        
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
        public int AnoDeclaracao {
            get {
                return this.AnoDeclaracaoField;
            }
            set {
                if ((this.AnoDeclaracaoField.Equals(value) != true)) {
                    this.AnoDeclaracaoField = value;
                    this.RaisePropertyChanged("AnoDeclaracao");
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
        public System.DateTime DataInicio {
            get {
                return this.DataInicioField;
            }
            set {
                if ((this.DataInicioField.Equals(value) != true)) {
                    this.DataInicioField = value;
                    this.RaisePropertyChanged("DataInicio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Declaracao {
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
        public string Deficitaria {
            get {
                return this.DeficitariaField;
            }
            set {
                if ((object.ReferenceEquals(this.DeficitariaField, value) != true)) {
                    this.DeficitariaField = value;
                    this.RaisePropertyChanged("Deficitaria");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DentroPrazo {
            get {
                return this.DentroPrazoField;
            }
            set {
                if ((object.ReferenceEquals(this.DentroPrazoField, value) != true)) {
                    this.DentroPrazoField = value;
                    this.RaisePropertyChanged("DentroPrazo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DiasAtraso {
            get {
                return this.DiasAtrasoField;
            }
            set {
                if ((this.DiasAtrasoField.Equals(value) != true)) {
                    this.DiasAtrasoField = value;
                    this.RaisePropertyChanged("DiasAtraso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GuiaDeclaracao[] GuiaDeclaracao {
            get {
                return this.GuiaDeclaracaoField;
            }
            set {
                if ((object.ReferenceEquals(this.GuiaDeclaracaoField, value) != true)) {
                    this.GuiaDeclaracaoField = value;
                    this.RaisePropertyChanged("GuiaDeclaracao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDSituacaoAberturaMensal {
            get {
                return this.IDSituacaoAberturaMensalField;
            }
            set {
                if ((this.IDSituacaoAberturaMensalField.Equals(value) != true)) {
                    this.IDSituacaoAberturaMensalField = value;
                    this.RaisePropertyChanged("IDSituacaoAberturaMensal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdDeclaracao {
            get {
                return this.IdDeclaracaoField;
            }
            set {
                if ((this.IdDeclaracaoField.Equals(value) != true)) {
                    this.IdDeclaracaoField = value;
                    this.RaisePropertyChanged("IdDeclaracao");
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
        public int MesDeclaracao {
            get {
                return this.MesDeclaracaoField;
            }
            set {
                if ((this.MesDeclaracaoField.Equals(value) != true)) {
                    this.MesDeclaracaoField = value;
                    this.RaisePropertyChanged("MesDeclaracao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Municipio {
            get {
                return this.MunicipioField;
            }
            set {
                if ((object.ReferenceEquals(this.MunicipioField, value) != true)) {
                    this.MunicipioField = value;
                    this.RaisePropertyChanged("Municipio");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorDeclaracao {
            get {
                return this.ValorDeclaracaoField;
            }
            set {
                if ((this.ValorDeclaracaoField.Equals(value) != true)) {
                    this.ValorDeclaracaoField = value;
                    this.RaisePropertyChanged("ValorDeclaracao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorPago {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ValorPagoFormatado {
            get {
                return this.ValorPagoFormatadoField;
            }
            set {
                if ((object.ReferenceEquals(this.ValorPagoFormatadoField, value) != true)) {
                    this.ValorPagoFormatadoField = value;
                    this.RaisePropertyChanged("ValorPagoFormatado");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GuiaDeclaracao", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Entity.GIF.Model")]
    public class GuiaDeclaracao : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataEmissaoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumeroGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SituacaoArrecadacaoField;
        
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
        public int SituacaoArrecadacao {
            get {
                return this.SituacaoArrecadacaoField;
            }
            set {
                if ((this.SituacaoArrecadacaoField.Equals(value) != true)) {
                    this.SituacaoArrecadacaoField = value;
                    this.RaisePropertyChanged("SituacaoArrecadacao");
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
