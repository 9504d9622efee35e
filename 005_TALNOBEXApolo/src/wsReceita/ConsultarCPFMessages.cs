namespace TALNOBEX.Apolo.wsReceita {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ConsultarCPFP1Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConsultarCPFP1", Namespace="https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php", Order=0)]
        public TALNOBEX.Apolo.wsReceita.ConsultarCPFP1RequestBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php")]
    public partial class ConsultarCPFP1RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ListaDeCPF;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CPFUsuario;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ConsultarCPFP1Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConsultarCPFP1Response", Namespace="https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php", Order=0)]
        public TALNOBEX.Apolo.wsReceita.ConsultarCPFP1ResponseBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php")]
    public partial class ConsultarCPFP1ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public PessoaPerfil1[] ConsultarCPFP1Result;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ConsultarCPFP1TRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConsultarCPFP1T", Namespace="https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php", Order=0)]
        public TALNOBEX.Apolo.wsReceita.ConsultarCPFP1TRequestBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php")]
    public partial class ConsultarCPFP1TRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ListaDeCPF;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CPFUsuario;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ConsultarCPFP1TResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConsultarCPFP1TResponse", Namespace="https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php", Order=0)]
        public TALNOBEX.Apolo.wsReceita.ConsultarCPFP1TResponseBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php")]
    public partial class ConsultarCPFP1TResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public PessoaPerfil1[] ConsultarCPFP1TResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ConsultarCPFP2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConsultarCPFP2", Namespace="https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php", Order=0)]
        public TALNOBEX.Apolo.wsReceita.ConsultarCPFP2RequestBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php")]
    public partial class ConsultarCPFP2RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ListaDeCPF;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CPFUsuario;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ConsultarCPFP2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConsultarCPFP2Response", Namespace="https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php", Order=0)]
        public TALNOBEX.Apolo.wsReceita.ConsultarCPFP2ResponseBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php")]
    public partial class ConsultarCPFP2ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public PessoaPerfil2[] ConsultarCPFP2Result;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ConsultarCPFP2TRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConsultarCPFP2T", Namespace="https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php", Order=0)]
        public TALNOBEX.Apolo.wsReceita.ConsultarCPFP2TRequestBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php")]
    public partial class ConsultarCPFP2TRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ListaDeCPF;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CPFUsuario;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ConsultarCPFP2TResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConsultarCPFP2TResponse", Namespace="https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php", Order=0)]
        public TALNOBEX.Apolo.wsReceita.ConsultarCPFP2TResponseBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php")]
    public partial class ConsultarCPFP2TResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public PessoaPerfil2[] ConsultarCPFP2TResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ConsultarCPFP3Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConsultarCPFP3", Namespace="https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php", Order=0)]
        public TALNOBEX.Apolo.wsReceita.ConsultarCPFP3RequestBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php")]
    public partial class ConsultarCPFP3RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ListaDeCPF;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CPFUsuario;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ConsultarCPFP3Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConsultarCPFP3Response", Namespace="https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php", Order=0)]
        public TALNOBEX.Apolo.wsReceita.ConsultarCPFP3ResponseBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php")]
    public partial class ConsultarCPFP3ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public PessoaPerfil3[] ConsultarCPFP3Result;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ConsultarCPFP3TRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConsultarCPFP3T", Namespace="https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php", Order=0)]
        public TALNOBEX.Apolo.wsReceita.ConsultarCPFP3TRequestBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php")]
    public partial class ConsultarCPFP3TRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ListaDeCPF;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CPFUsuario;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ConsultarCPFP3TResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConsultarCPFP3TResponse", Namespace="https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php", Order=0)]
        public TALNOBEX.Apolo.wsReceita.ConsultarCPFP3TResponseBody Body;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PessoaPerfil1", Namespace="https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php")]
    public partial class PessoaPerfil1 : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string CPF { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Nome { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string SituacaoCadastral { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PessoaPerfil2", Namespace="https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php")]
    public partial class PessoaPerfil2 : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string CPF { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Nome { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string SituacaoCadastral { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string NomeMae { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string DataNascimento { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string Sexo { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PessoaPerfil3", Namespace="https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php")]
    public partial class PessoaPerfil3 : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string CPF { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Nome { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string SituacaoCadastral { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string NomeMae { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string DataNascimento { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string Sexo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string Logradouro { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string NumeroLogradouro { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string Complemento { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string Bairro { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string CEP { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string Municipio { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string UF { get; set; }
    }
}
