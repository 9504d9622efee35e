namespace TALNOBEX.Apolo.wsReceita {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php", ConfigurationName="wsReceita.ConsultarCPFSoap")]
    public interface ConsultarCPFSoap {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php#ConsultarCPFP1", ReplyAction="*")]
        ConsultarCPFP1Response ConsultarCPFP1(ConsultarCPFP1Request request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php#ConsultarCPFP1T", ReplyAction="*")]
        ConsultarCPFP1TResponse ConsultarCPFP1T(ConsultarCPFP1TRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php#ConsultarCPFP2", ReplyAction="*")]
        ConsultarCPFP2Response ConsultarCPFP2(ConsultarCPFP2Request request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php#ConsultarCPFP2T", ReplyAction="*")]
        ConsultarCPFP2TResponse ConsultarCPFP2T(ConsultarCPFP2TRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php#ConsultarCPFP3", ReplyAction="*")]
        ConsultarCPFP3Response ConsultarCPFP3(ConsultarCPFP3Request request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://www.cnj.jus.br/testeReceitaFederal/serverEndPoint.php#ConsultarCPFP3T", ReplyAction="*")]
        ConsultarCPFP3TResponse ConsultarCPFP3T(ConsultarCPFP3TRequest request);
    }
}
