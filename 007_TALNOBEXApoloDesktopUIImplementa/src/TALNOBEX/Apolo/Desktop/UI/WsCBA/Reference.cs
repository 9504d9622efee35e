namespace TALNOBEX.Apolo.Desktop.UI.WsCBA {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EStatus", Namespace="http://schemas.datacontract.org/2004/07/CBA.Model")]
    public enum EStatus {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InqueritoComDadosIdenticos = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InqueritoAtualizado = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Diferente = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Inexistente = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Erro = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WsCBA.ICBAService")]
    public interface ICBAService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICBAService/VerificarProcesso", ReplyAction="http://tempuri.org/ICBAService/VerificarProcessoResponse")]
        TALNOBEX.Apolo.Desktop.UI.WsCBA.RespostaVerificacao VerificarProcesso(int IDProcesso, int IDComarca, string IDOrgaoJudiciario, int Protocolo, string NumeroUnico);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICBAService/VerificarProcesso", ReplyAction="http://tempuri.org/ICBAService/VerificarProcessoResponse")]
        System.IAsyncResult BeginVerificarProcesso(int IDProcesso, int IDComarca, string IDOrgaoJudiciario, int Protocolo, string NumeroUnico, System.AsyncCallback callback, object asyncState);
        
        TALNOBEX.Apolo.Desktop.UI.WsCBA.RespostaVerificacao EndVerificarProcesso(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICBAService/ListaBens", ReplyAction="http://tempuri.org/ICBAService/ListaBensResponse")]
        TALNOBEX.Apolo.Desktop.UI.WsCBA.ListaBensProcesso ListaBens(int Codigo);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICBAService/ListaBens", ReplyAction="http://tempuri.org/ICBAService/ListaBensResponse")]
        System.IAsyncResult BeginListaBens(int Codigo, System.AsyncCallback callback, object asyncState);
        
        TALNOBEX.Apolo.Desktop.UI.WsCBA.ListaBensProcesso EndListaBens(System.IAsyncResult result);
    }
}
