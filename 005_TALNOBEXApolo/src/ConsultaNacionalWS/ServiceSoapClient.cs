namespace TALNOBEX.Apolo.ConsultaNacionalWS {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Authentication", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class Authentication : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KeyField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Key {
            get {
                return this.KeyField;
            }
            set {
                this.KeyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="ConsultaNacionalWS.ServiceSoap")]
    public interface ServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultaAdvogado", ReplyAction="*")]
        TALNOBEX.Apolo.ConsultaNacionalWS.ConsultaAdvogadoResponse ConsultaAdvogado(TALNOBEX.Apolo.ConsultaNacionalWS.ConsultaAdvogadoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultaAdvogadoPorCpf", ReplyAction="*")]
        TALNOBEX.Apolo.ConsultaNacionalWS.ConsultaAdvogadoPorCpfResponse ConsultaAdvogadoPorCpf(TALNOBEX.Apolo.ConsultaNacionalWS.ConsultaAdvogadoPorCpfRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/BuscaImagemAdvogado", ReplyAction="*")]
        TALNOBEX.Apolo.ConsultaNacionalWS.BuscaImagemAdvogadoResponse BuscaImagemAdvogado(TALNOBEX.Apolo.ConsultaNacionalWS.BuscaImagemAdvogadoRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConsultaAdvogadoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ConsultaAdvogadoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ConsultaAdvogadoResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConsultaAdvogadoPorCpf", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ConsultaAdvogadoPorCpfRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public TALNOBEX.Apolo.ConsultaNacionalWS.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string cpf;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConsultaAdvogadoPorCpfResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ConsultaAdvogadoPorCpfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ConsultaAdvogadoPorCpfResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BuscaImagemAdvogado", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class BuscaImagemAdvogadoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public TALNOBEX.Apolo.ConsultaNacionalWS.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int numeroSeguranca;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BuscaImagemAdvogadoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class BuscaImagemAdvogadoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public byte[] BuscaImagemAdvogadoResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ServiceSoapClient : System.ServiceModel.ClientBase<TALNOBEX.Apolo.ConsultaNacionalWS.ServiceSoap>, TALNOBEX.Apolo.ConsultaNacionalWS.ServiceSoap {
        
        public ServiceSoapClient() : 
                base(new System.ServiceModel.BasicHttpBinding(), new System.ServiceModel.EndpointAddress(global::TALNOBEX.Apolo.Properties.Settings.Default.ConsultaNacionalOAB)) {
        }
        
        public ServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TALNOBEX.Apolo.ConsultaNacionalWS.ConsultaAdvogadoResponse TALNOBEX.Apolo.ConsultaNacionalWS.ServiceSoap.ConsultaAdvogado(TALNOBEX.Apolo.ConsultaNacionalWS.ConsultaAdvogadoRequest request) {
            return base.Channel.ConsultaAdvogado(request);
        }
        
        public string ConsultaAdvogado(TALNOBEX.Apolo.ConsultaNacionalWS.Authentication Authentication, string inscricao, string uf, string nome) {
            TALNOBEX.Apolo.ConsultaNacionalWS.ConsultaAdvogadoRequest inValue = new TALNOBEX.Apolo.ConsultaNacionalWS.ConsultaAdvogadoRequest();
            inValue.Authentication = Authentication;
            inValue.inscricao = inscricao;
            inValue.uf = uf;
            inValue.nome = nome;
            TALNOBEX.Apolo.ConsultaNacionalWS.ConsultaAdvogadoResponse retVal = ((TALNOBEX.Apolo.ConsultaNacionalWS.ServiceSoap)(this)).ConsultaAdvogado(inValue);
            return retVal.ConsultaAdvogadoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TALNOBEX.Apolo.ConsultaNacionalWS.ConsultaAdvogadoPorCpfResponse TALNOBEX.Apolo.ConsultaNacionalWS.ServiceSoap.ConsultaAdvogadoPorCpf(TALNOBEX.Apolo.ConsultaNacionalWS.ConsultaAdvogadoPorCpfRequest request) {
            return base.Channel.ConsultaAdvogadoPorCpf(request);
        }
        
        public string ConsultaAdvogadoPorCpf(TALNOBEX.Apolo.ConsultaNacionalWS.Authentication Authentication, string cpf) {
            TALNOBEX.Apolo.ConsultaNacionalWS.ConsultaAdvogadoPorCpfRequest inValue = new TALNOBEX.Apolo.ConsultaNacionalWS.ConsultaAdvogadoPorCpfRequest();
            inValue.Authentication = Authentication;
            inValue.cpf = cpf;
            TALNOBEX.Apolo.ConsultaNacionalWS.ConsultaAdvogadoPorCpfResponse retVal = ((TALNOBEX.Apolo.ConsultaNacionalWS.ServiceSoap)(this)).ConsultaAdvogadoPorCpf(inValue);
            return retVal.ConsultaAdvogadoPorCpfResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TALNOBEX.Apolo.ConsultaNacionalWS.BuscaImagemAdvogadoResponse TALNOBEX.Apolo.ConsultaNacionalWS.ServiceSoap.BuscaImagemAdvogado(TALNOBEX.Apolo.ConsultaNacionalWS.BuscaImagemAdvogadoRequest request) {
            return base.Channel.BuscaImagemAdvogado(request);
        }
        
        public byte[] BuscaImagemAdvogado(TALNOBEX.Apolo.ConsultaNacionalWS.Authentication Authentication, int numeroSeguranca) {
            TALNOBEX.Apolo.ConsultaNacionalWS.BuscaImagemAdvogadoRequest inValue = new TALNOBEX.Apolo.ConsultaNacionalWS.BuscaImagemAdvogadoRequest();
            inValue.Authentication = Authentication;
            inValue.numeroSeguranca = numeroSeguranca;
            TALNOBEX.Apolo.ConsultaNacionalWS.BuscaImagemAdvogadoResponse retVal = ((TALNOBEX.Apolo.ConsultaNacionalWS.ServiceSoap)(this)).BuscaImagemAdvogado(inValue);
            return retVal.BuscaImagemAdvogadoResult;
        }
    }
}
