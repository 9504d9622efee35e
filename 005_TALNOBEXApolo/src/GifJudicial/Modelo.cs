namespace TALNOBEX.Apolo.GifJudicial
{
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LiberacaoManualSeloDigitalRelatorio", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Entity.GIF.Model" +
        "")]
    [System.SerializableAttribute()]
    public class LiberacaoManualSeloDigitalRelatorio : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ComarcaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataEmissaoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataLiberacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdLiberacaoManualField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdSeloPedidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdSituacaoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MatriculaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MunicipioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumeroGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QuantidadeSeloDigitalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SituacaoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorPagoField;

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
        public System.DateTime DataLiberacao {
            get {
                return this.DataLiberacaoField;
            }
            set {
                if ((this.DataLiberacaoField.Equals(value) != true)) {
                    this.DataLiberacaoField = value;
                    this.RaisePropertyChanged("DataLiberacao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdLiberacaoManual {
            get {
                return this.IdLiberacaoManualField;
            }
            set {
                if ((this.IdLiberacaoManualField.Equals(value) != true)) {
                    this.IdLiberacaoManualField = value;
                    this.RaisePropertyChanged("IdLiberacaoManual");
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
        public int IdSituacaoGuia {
            get {
                return this.IdSituacaoGuiaField;
            }
            set {
                if ((this.IdSituacaoGuiaField.Equals(value) != true)) {
                    this.IdSituacaoGuiaField = value;
                    this.RaisePropertyChanged("IdSituacaoGuia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Matricula {
            get {
                return this.MatriculaField;
            }
            set {
                if ((this.MatriculaField.Equals(value) != true)) {
                    this.MatriculaField = value;
                    this.RaisePropertyChanged("Matricula");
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
        public int QuantidadeSeloDigital {
            get {
                return this.QuantidadeSeloDigitalField;
            }
            set {
                if ((this.QuantidadeSeloDigitalField.Equals(value) != true)) {
                    this.QuantidadeSeloDigitalField = value;
                    this.RaisePropertyChanged("QuantidadeSeloDigital");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DadosSituacaoGuiaRelatorio", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Entity.GIF.Model" +
        "")]
    [System.SerializableAttribute()]
    public class DadosSituacaoGuiaRelatorio : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AnoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BaixaProvisoriaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodigoAutenticacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CodigoServentiaGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ComarcaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataEmissaoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataPagamentoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDComarcaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDDeclaracaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDMunicipioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MesGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MunicipioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumeroGuiaField;
        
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
        public int AnoGuia {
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
        public string BaixaProvisoria {
            get {
                return this.BaixaProvisoriaField;
            }
            set {
                if ((object.ReferenceEquals(this.BaixaProvisoriaField, value) != true)) {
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
        public int CodigoServentiaGuia {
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
        public System.Nullable<System.DateTime> DataPagamentoGuia {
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
        public int MesGuia {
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArrecadacaoValoresVo", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Entity.GIF.Model" +
        "")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ArrecadacaoVo))]
    [System.SerializableAttribute()]
    public class ArrecadacaoValoresVo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BaseCalcTxJudField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DeduzirCPMFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DeduzirGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DeduzirTabelaFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DeduzirTabelaFCRPNField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PerctTaxJudField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal QtdeSelosInutilizadosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal QtdeSelosRemanescentesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal QtdeSelosUtilizadosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TxJudField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorCreditoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ValorRecolherFunaJurisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ValorRecolherFunaJurisIntegralField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorSelosInutilizadosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorSelosRemanescentesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorSelosUtilizadosField;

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
        public System.Nullable<decimal> BaseCalcTxJud {
            get {
                return this.BaseCalcTxJudField;
            }
            set {
                if ((this.BaseCalcTxJudField.Equals(value) != true)) {
                    this.BaseCalcTxJudField = value;
                    this.RaisePropertyChanged("BaseCalcTxJud");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DeduzirCPMF {
            get {
                return this.DeduzirCPMFField;
            }
            set {
                if ((this.DeduzirCPMFField.Equals(value) != true)) {
                    this.DeduzirCPMFField = value;
                    this.RaisePropertyChanged("DeduzirCPMF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DeduzirGuia {
            get {
                return this.DeduzirGuiaField;
            }
            set {
                if ((this.DeduzirGuiaField.Equals(value) != true)) {
                    this.DeduzirGuiaField = value;
                    this.RaisePropertyChanged("DeduzirGuia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DeduzirTabelaF {
            get {
                return this.DeduzirTabelaFField;
            }
            set {
                if ((this.DeduzirTabelaFField.Equals(value) != true)) {
                    this.DeduzirTabelaFField = value;
                    this.RaisePropertyChanged("DeduzirTabelaF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DeduzirTabelaFCRPN {
            get {
                return this.DeduzirTabelaFCRPNField;
            }
            set {
                if ((this.DeduzirTabelaFCRPNField.Equals(value) != true)) {
                    this.DeduzirTabelaFCRPNField = value;
                    this.RaisePropertyChanged("DeduzirTabelaFCRPN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PerctTaxJud {
            get {
                return this.PerctTaxJudField;
            }
            set {
                if ((object.ReferenceEquals(this.PerctTaxJudField, value) != true)) {
                    this.PerctTaxJudField = value;
                    this.RaisePropertyChanged("PerctTaxJud");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal QtdeSelosInutilizados {
            get {
                return this.QtdeSelosInutilizadosField;
            }
            set {
                if ((this.QtdeSelosInutilizadosField.Equals(value) != true)) {
                    this.QtdeSelosInutilizadosField = value;
                    this.RaisePropertyChanged("QtdeSelosInutilizados");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal QtdeSelosRemanescentes {
            get {
                return this.QtdeSelosRemanescentesField;
            }
            set {
                if ((this.QtdeSelosRemanescentesField.Equals(value) != true)) {
                    this.QtdeSelosRemanescentesField = value;
                    this.RaisePropertyChanged("QtdeSelosRemanescentes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal QtdeSelosUtilizados {
            get {
                return this.QtdeSelosUtilizadosField;
            }
            set {
                if ((this.QtdeSelosUtilizadosField.Equals(value) != true)) {
                    this.QtdeSelosUtilizadosField = value;
                    this.RaisePropertyChanged("QtdeSelosUtilizados");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Total {
            get {
                return this.TotalField;
            }
            set {
                if ((this.TotalField.Equals(value) != true)) {
                    this.TotalField = value;
                    this.RaisePropertyChanged("Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TxJud {
            get {
                return this.TxJudField;
            }
            set {
                if ((this.TxJudField.Equals(value) != true)) {
                    this.TxJudField = value;
                    this.RaisePropertyChanged("TxJud");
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
        public System.Nullable<decimal> ValorRecolherFunaJuris {
            get {
                return this.ValorRecolherFunaJurisField;
            }
            set {
                if ((this.ValorRecolherFunaJurisField.Equals(value) != true)) {
                    this.ValorRecolherFunaJurisField = value;
                    this.RaisePropertyChanged("ValorRecolherFunaJuris");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ValorRecolherFunaJurisIntegral {
            get {
                return this.ValorRecolherFunaJurisIntegralField;
            }
            set {
                if ((this.ValorRecolherFunaJurisIntegralField.Equals(value) != true)) {
                    this.ValorRecolherFunaJurisIntegralField = value;
                    this.RaisePropertyChanged("ValorRecolherFunaJurisIntegral");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorSelosInutilizados {
            get {
                return this.ValorSelosInutilizadosField;
            }
            set {
                if ((this.ValorSelosInutilizadosField.Equals(value) != true)) {
                    this.ValorSelosInutilizadosField = value;
                    this.RaisePropertyChanged("ValorSelosInutilizados");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorSelosRemanescentes {
            get {
                return this.ValorSelosRemanescentesField;
            }
            set {
                if ((this.ValorSelosRemanescentesField.Equals(value) != true)) {
                    this.ValorSelosRemanescentesField = value;
                    this.RaisePropertyChanged("ValorSelosRemanescentes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorSelosUtilizados {
            get {
                return this.ValorSelosUtilizadosField;
            }
            set {
                if ((this.ValorSelosUtilizadosField.Equals(value) != true)) {
                    this.ValorSelosUtilizadosField = value;
                    this.RaisePropertyChanged("ValorSelosUtilizados");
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
