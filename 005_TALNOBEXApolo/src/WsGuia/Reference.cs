namespace TALNOBEX.Apolo.WsGuia {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LigacaoGuiaZoneamentoVo", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Core.ModuloArrecad" +
        "acao.Entity")]
    public class LigacaoGuiaZoneamentoVo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.WsGuia.GuiaVo GuiaRelacionadaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDGuiaRelacionadaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDLigacaoGuiaZoneamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDZoneamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.WsGuia.ZoneamentoVo ZoneamentoVoField;
        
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
        public TALNOBEX.Apolo.WsGuia.GuiaVo GuiaRelacionada {
            get {
                return this.GuiaRelacionadaField;
            }
            set {
                if ((object.ReferenceEquals(this.GuiaRelacionadaField, value) != true)) {
                    this.GuiaRelacionadaField = value;
                    this.RaisePropertyChanged("GuiaRelacionada");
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
        public System.Nullable<int> IDGuiaRelacionada {
            get {
                return this.IDGuiaRelacionadaField;
            }
            set {
                if ((this.IDGuiaRelacionadaField.Equals(value) != true)) {
                    this.IDGuiaRelacionadaField = value;
                    this.RaisePropertyChanged("IDGuiaRelacionada");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDLigacaoGuiaZoneamento {
            get {
                return this.IDLigacaoGuiaZoneamentoField;
            }
            set {
                if ((this.IDLigacaoGuiaZoneamentoField.Equals(value) != true)) {
                    this.IDLigacaoGuiaZoneamentoField = value;
                    this.RaisePropertyChanged("IDLigacaoGuiaZoneamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDZoneamento {
            get {
                return this.IDZoneamentoField;
            }
            set {
                if ((this.IDZoneamentoField.Equals(value) != true)) {
                    this.IDZoneamentoField = value;
                    this.RaisePropertyChanged("IDZoneamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.WsGuia.ZoneamentoVo ZoneamentoVo {
            get {
                return this.ZoneamentoVoField;
            }
            set {
                if ((object.ReferenceEquals(this.ZoneamentoVoField, value) != true)) {
                    this.ZoneamentoVoField = value;
                    this.RaisePropertyChanged("ZoneamentoVo");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ZoneamentoVo", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Core.ModuloArrecad" +
        "acao.Entity")]
    public class ZoneamentoVo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BairroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CidadeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CodigoZonaTerritorioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ComarcaZonaTerritorioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDZoneamentoField;
        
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
        public string Cidade {
            get {
                return this.CidadeField;
            }
            set {
                if ((object.ReferenceEquals(this.CidadeField, value) != true)) {
                    this.CidadeField = value;
                    this.RaisePropertyChanged("Cidade");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CodigoZonaTerritorio {
            get {
                return this.CodigoZonaTerritorioField;
            }
            set {
                if ((this.CodigoZonaTerritorioField.Equals(value) != true)) {
                    this.CodigoZonaTerritorioField = value;
                    this.RaisePropertyChanged("CodigoZonaTerritorio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ComarcaZonaTerritorio {
            get {
                return this.ComarcaZonaTerritorioField;
            }
            set {
                if ((this.ComarcaZonaTerritorioField.Equals(value) != true)) {
                    this.ComarcaZonaTerritorioField = value;
                    this.RaisePropertyChanged("ComarcaZonaTerritorio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDZoneamento {
            get {
                return this.IDZoneamentoField;
            }
            set {
                if ((this.IDZoneamentoField.Equals(value) != true)) {
                    this.IDZoneamentoField = value;
                    this.RaisePropertyChanged("IDZoneamento");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceListaGuias", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Service.Privado.A" +
        "recadacao")]
    public class ServiceListaGuias : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ResultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TALNOBEX.Apolo.WsGuia.GuiaArrecadacao[] listaGuiaEArrecadacaoField;
        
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
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageField, value) != true)) {
                    this.MessageField = value;
                    this.RaisePropertyChanged("Message");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TALNOBEX.Apolo.WsGuia.GuiaArrecadacao[] listaGuiaEArrecadacao {
            get {
                return this.listaGuiaEArrecadacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.listaGuiaEArrecadacaoField, value) != true)) {
                    this.listaGuiaEArrecadacaoField = value;
                    this.RaisePropertyChanged("listaGuiaEArrecadacao");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ArrecadacaoServentia", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Core.ModuloArreca" +
        "dacao.Entity")]
    public class ArrecadacaoServentia : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CodigoComarcaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CodigoServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ComarcaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataArrecadacaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataCreditoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeServentiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NumeroGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorGuiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorRecebidoField;
        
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
        public System.Nullable<int> NumeroGuia {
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ArrecadacaoGuiasServiceClient : System.ServiceModel.ClientBase<TALNOBEX.Apolo.WsGuia.IArrecadacaoGuiasService>, TALNOBEX.Apolo.WsGuia.IArrecadacaoGuiasService {
        
        public ArrecadacaoGuiasServiceClient() {
        }
        
        public ArrecadacaoGuiasServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public ArrecadacaoGuiasServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ArrecadacaoGuiasServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ArrecadacaoGuiasServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TALNOBEX.Apolo.WsGuia.ServiceGuia GetGuia(string numeroGuia, string codigoComarca, string mes, string ano, string codigoReceita, System.DateTime dataPublicaArrecadacaoMca) {
            return base.Channel.GetGuia(numeroGuia, codigoComarca, mes, ano, codigoReceita, dataPublicaArrecadacaoMca);
        }
        
        public TALNOBEX.Apolo.WsGuia.ServiceListaGuias GetListaGuias(string numeroGuia, string codigoComarca, string codigoReceita, System.DateTime dataInicial, System.DateTime dataFinal, string numeroUnico, System.DateTime dataPublicaArrecadacaoMca) {
            return base.Channel.GetListaGuias(numeroGuia, codigoComarca, codigoReceita, dataInicial, dataFinal, numeroUnico, dataPublicaArrecadacaoMca);
        }
        
        public TALNOBEX.Apolo.WsGuia.ServiceListaGuias GetGuiasArrecadadas(string numeroGuia, string codigoComarca, string codigoReceita, System.DateTime dataInicial, System.DateTime dataFinal, string numeroUnico, System.DateTime dataPublicaArrecadacaoMca, string idServentia, string numeroUnicoProcesso, string pagante) {
            return base.Channel.GetGuiasArrecadadas(numeroGuia, codigoComarca, codigoReceita, dataInicial, dataFinal, numeroUnico, dataPublicaArrecadacaoMca, idServentia, numeroUnicoProcesso, pagante);
        }
        
        public TALNOBEX.Apolo.WsGuia.ArrecadacaoServentia[] ObterArrecadadasPorServentia(System.DateTime dataInicial, System.DateTime dataFinal) {
            return base.Channel.ObterArrecadadasPorServentia(dataInicial, dataFinal);
        }
    }
}
