namespace TALNOBEX.Apolo.wsReceita {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php")]
    public class ConsultarCPFP3TResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public PessoaPerfil3[] ConsultarCPFP3TResult;
        
        public ConsultarCPFP3TResponseBody() {
        }
        
        public ConsultarCPFP3TResponseBody(PessoaPerfil3[] ConsultarCPFP3TResult) {
            this.ConsultarCPFP3TResult = ConsultarCPFP3TResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ConsultarCPFSoapClient : System.ServiceModel.ClientBase<ConsultarCPFSoap>, ConsultarCPFSoap {
        
        public ConsultarCPFSoapClient() : 
                base(new System.ServiceModel.BasicHttpBinding(), new System.ServiceModel.EndpointAddress(global::TALNOBEX.Apolo.Properties.Settings.Default.ConsultarCPFService)) {
        }
        
        public ConsultarCPFSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ConsultarCPFSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ConsultarCPFSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ConsultarCPFSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TALNOBEX.Apolo.wsReceita.ConsultarCPFP1Response TALNOBEX.Apolo.wsReceita.ConsultarCPFSoap.ConsultarCPFP1(TALNOBEX.Apolo.wsReceita.ConsultarCPFP1Request request) {
            return base.Channel.ConsultarCPFP1(request);
        }
        
        public TALNOBEX.Apolo.wsReceita.PessoaPerfil1[] ConsultarCPFP1(string ListaDeCPF, string CPFUsuario) {
            TALNOBEX.Apolo.wsReceita.ConsultarCPFP1Request inValue = new TALNOBEX.Apolo.wsReceita.ConsultarCPFP1Request();
            inValue.Body = new TALNOBEX.Apolo.wsReceita.ConsultarCPFP1RequestBody();
            inValue.Body.ListaDeCPF = ListaDeCPF;
            inValue.Body.CPFUsuario = CPFUsuario;
            TALNOBEX.Apolo.wsReceita.ConsultarCPFP1Response retVal = ((TALNOBEX.Apolo.wsReceita.ConsultarCPFSoap)(this)).ConsultarCPFP1(inValue);
            return retVal.Body.ConsultarCPFP1Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TALNOBEX.Apolo.wsReceita.ConsultarCPFP1TResponse TALNOBEX.Apolo.wsReceita.ConsultarCPFSoap.ConsultarCPFP1T(TALNOBEX.Apolo.wsReceita.ConsultarCPFP1TRequest request) {
            return base.Channel.ConsultarCPFP1T(request);
        }
        
        public TALNOBEX.Apolo.wsReceita.PessoaPerfil1[] ConsultarCPFP1T(string ListaDeCPF, string CPFUsuario) {
            TALNOBEX.Apolo.wsReceita.ConsultarCPFP1TRequest inValue = new TALNOBEX.Apolo.wsReceita.ConsultarCPFP1TRequest();
            inValue.Body = new TALNOBEX.Apolo.wsReceita.ConsultarCPFP1TRequestBody();
            inValue.Body.ListaDeCPF = ListaDeCPF;
            inValue.Body.CPFUsuario = CPFUsuario;
            TALNOBEX.Apolo.wsReceita.ConsultarCPFP1TResponse retVal = ((TALNOBEX.Apolo.wsReceita.ConsultarCPFSoap)(this)).ConsultarCPFP1T(inValue);
            return retVal.Body.ConsultarCPFP1TResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TALNOBEX.Apolo.wsReceita.ConsultarCPFP2Response TALNOBEX.Apolo.wsReceita.ConsultarCPFSoap.ConsultarCPFP2(TALNOBEX.Apolo.wsReceita.ConsultarCPFP2Request request) {
            return base.Channel.ConsultarCPFP2(request);
        }
        
        public TALNOBEX.Apolo.wsReceita.PessoaPerfil2[] ConsultarCPFP2(string ListaDeCPF, string CPFUsuario) {
            TALNOBEX.Apolo.wsReceita.ConsultarCPFP2Request inValue = new TALNOBEX.Apolo.wsReceita.ConsultarCPFP2Request();
            inValue.Body = new TALNOBEX.Apolo.wsReceita.ConsultarCPFP2RequestBody();
            inValue.Body.ListaDeCPF = ListaDeCPF;
            inValue.Body.CPFUsuario = CPFUsuario;
            TALNOBEX.Apolo.wsReceita.ConsultarCPFP2Response retVal = ((TALNOBEX.Apolo.wsReceita.ConsultarCPFSoap)(this)).ConsultarCPFP2(inValue);
            return retVal.Body.ConsultarCPFP2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TALNOBEX.Apolo.wsReceita.ConsultarCPFP2TResponse TALNOBEX.Apolo.wsReceita.ConsultarCPFSoap.ConsultarCPFP2T(TALNOBEX.Apolo.wsReceita.ConsultarCPFP2TRequest request) {
            return base.Channel.ConsultarCPFP2T(request);
        }
        
        public TALNOBEX.Apolo.wsReceita.PessoaPerfil2[] ConsultarCPFP2T(string ListaDeCPF, string CPFUsuario) {
            TALNOBEX.Apolo.wsReceita.ConsultarCPFP2TRequest inValue = new TALNOBEX.Apolo.wsReceita.ConsultarCPFP2TRequest();
            inValue.Body = new TALNOBEX.Apolo.wsReceita.ConsultarCPFP2TRequestBody();
            inValue.Body.ListaDeCPF = ListaDeCPF;
            inValue.Body.CPFUsuario = CPFUsuario;
            TALNOBEX.Apolo.wsReceita.ConsultarCPFP2TResponse retVal = ((TALNOBEX.Apolo.wsReceita.ConsultarCPFSoap)(this)).ConsultarCPFP2T(inValue);
            return retVal.Body.ConsultarCPFP2TResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TALNOBEX.Apolo.wsReceita.ConsultarCPFP3Response TALNOBEX.Apolo.wsReceita.ConsultarCPFSoap.ConsultarCPFP3(TALNOBEX.Apolo.wsReceita.ConsultarCPFP3Request request) {
            return base.Channel.ConsultarCPFP3(request);
        }
        
        public TALNOBEX.Apolo.wsReceita.PessoaPerfil3[] ConsultarCPFP3(string ListaDeCPF, string CPFUsuario) {
            TALNOBEX.Apolo.wsReceita.ConsultarCPFP3Request inValue = new TALNOBEX.Apolo.wsReceita.ConsultarCPFP3Request();
            inValue.Body = new TALNOBEX.Apolo.wsReceita.ConsultarCPFP3RequestBody();
            inValue.Body.ListaDeCPF = ListaDeCPF;
            inValue.Body.CPFUsuario = CPFUsuario;
            TALNOBEX.Apolo.wsReceita.ConsultarCPFP3Response retVal = ((TALNOBEX.Apolo.wsReceita.ConsultarCPFSoap)(this)).ConsultarCPFP3(inValue);
            return retVal.Body.ConsultarCPFP3Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TALNOBEX.Apolo.wsReceita.ConsultarCPFP3TResponse TALNOBEX.Apolo.wsReceita.ConsultarCPFSoap.ConsultarCPFP3T(TALNOBEX.Apolo.wsReceita.ConsultarCPFP3TRequest request) {
            return base.Channel.ConsultarCPFP3T(request);
        }
        
        public TALNOBEX.Apolo.wsReceita.PessoaPerfil3[] ConsultarCPFP3T(string ListaDeCPF, string CPFUsuario) {
            TALNOBEX.Apolo.wsReceita.ConsultarCPFP3TRequest inValue = new TALNOBEX.Apolo.wsReceita.ConsultarCPFP3TRequest();
            inValue.Body = new TALNOBEX.Apolo.wsReceita.ConsultarCPFP3TRequestBody();
            inValue.Body.ListaDeCPF = ListaDeCPF;
            inValue.Body.CPFUsuario = CPFUsuario;
            TALNOBEX.Apolo.wsReceita.ConsultarCPFP3TResponse retVal = ((TALNOBEX.Apolo.wsReceita.ConsultarCPFSoap)(this)).ConsultarCPFP3T(inValue);
            return retVal.Body.ConsultarCPFP3TResult;
        }
    }
}
