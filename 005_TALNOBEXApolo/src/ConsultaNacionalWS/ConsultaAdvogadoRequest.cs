namespace TALNOBEX.Apolo.ConsultaNacionalWS {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConsultaAdvogado", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ConsultaAdvogadoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public TALNOBEX.Apolo.ConsultaNacionalWS.Authentication Authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string inscricao;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string uf;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string nome;
        
        public ConsultaAdvogadoRequest() {
        }
        
        public ConsultaAdvogadoRequest(TALNOBEX.Apolo.ConsultaNacionalWS.Authentication Authentication, string inscricao, string uf, string nome) {
            this.Authentication = Authentication;
            this.inscricao = inscricao;
            this.uf = uf;
            this.nome = nome;
        }
    }
}
