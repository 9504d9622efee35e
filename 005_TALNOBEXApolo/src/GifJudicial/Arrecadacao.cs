namespace TALNOBEX.Apolo.GifJudicial {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Arrecadacao", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.SeloDigital.Models.GIF")]
    public class Arrecadacao : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.ArquivoRetornoBanco ArquivoRetornoBancoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Banco BancoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.ComarcaCusta ComarcaCustaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataArrecadacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataCancelamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataCreditoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDArquivoRetornoBancoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDBancoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDComarcaCustaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDReceitaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDRetornoBancoSequenciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDSequenciaServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDSituacaoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IDTipoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IndicadorInternetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumeroGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Receita ReceitaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.Serventia ServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.SituacaoGuia SituacaoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.GifJudicial.TipoGuia TipoGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorRecebidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ValorRestituidoField;
        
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
        public TALNOBEX.Apolo.GifJudicial.ArquivoRetornoBanco ArquivoRetornoBanco {
            get {
                return this.ArquivoRetornoBancoField;
            }
            set {
                if ((object.ReferenceEquals(this.ArquivoRetornoBancoField, value) != true)) {
                    this.ArquivoRetornoBancoField = value;
                    this.RaisePropertyChanged("ArquivoRetornoBanco");
                }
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
        public int IDArquivoRetornoBanco {
            get {
                return this.IDArquivoRetornoBancoField;
            }
            set {
                if ((this.IDArquivoRetornoBancoField.Equals(value) != true)) {
                    this.IDArquivoRetornoBancoField = value;
                    this.RaisePropertyChanged("IDArquivoRetornoBanco");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDBanco {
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
        public System.Nullable<int> IDComarcaCusta {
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
        public int IDRetornoBancoSequencia {
            get {
                return this.IDRetornoBancoSequenciaField;
            }
            set {
                if ((this.IDRetornoBancoSequenciaField.Equals(value) != true)) {
                    this.IDRetornoBancoSequenciaField = value;
                    this.RaisePropertyChanged("IDRetornoBancoSequencia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDSequenciaServentia {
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
        public System.Nullable<int> IDServentia {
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
        public bool IndicadorInternet {
            get {
                return this.IndicadorInternetField;
            }
            set {
                if ((this.IndicadorInternetField.Equals(value) != true)) {
                    this.IndicadorInternetField = value;
                    this.RaisePropertyChanged("IndicadorInternet");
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
        public decimal ValorRecebido {
            get {
                return this.ValorRecebidoField;
            }
            set {
                if ((this.ValorRecebidoField.Equals(value) != true)) {
                    this.ValorRecebidoField = value;
                    this.RaisePropertyChanged("ValorRecebido");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ValorRestituido {
            get {
                return this.ValorRestituidoField;
            }
            set {
                if ((this.ValorRestituidoField.Equals(value) != true)) {
                    this.ValorRestituidoField = value;
                    this.RaisePropertyChanged("ValorRestituido");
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
}
