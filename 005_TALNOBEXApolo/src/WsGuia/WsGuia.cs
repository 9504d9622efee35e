using System.Runtime.Serialization;

namespace TALNOBEX.Apolo.WsGuia
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WsGuia.IArrecadacaoGuiasService")]
    public interface IArrecadacaoGuiasService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IArrecadacaoGuiasService/GetGuia", ReplyAction="http://tempuri.org/IArrecadacaoGuiasService/GetGuiaResponse")]
        ServiceGuia GetGuia(string numeroGuia, string codigoComarca, string mes, string ano, string codigoReceita, System.DateTime dataPublicaArrecadacaoMca);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IArrecadacaoGuiasService/GetListaGuias", ReplyAction="http://tempuri.org/IArrecadacaoGuiasService/GetListaGuiasResponse")]
        ServiceListaGuias GetListaGuias(string numeroGuia, string codigoComarca, string codigoReceita, System.DateTime dataInicial, System.DateTime dataFinal, string numeroUnico, System.DateTime dataPublicaArrecadacaoMca);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IArrecadacaoGuiasService/GetGuiasArrecadadas", ReplyAction="http://tempuri.org/IArrecadacaoGuiasService/GetGuiasArrecadadasResponse")]
        ServiceListaGuias GetGuiasArrecadadas(string numeroGuia, string codigoComarca, string codigoReceita, System.DateTime dataInicial, System.DateTime dataFinal, string numeroUnico, System.DateTime dataPublicaArrecadacaoMca, string idServentia, string numeroUnicoProcesso, string pagante);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IArrecadacaoGuiasService/ObterArrecadadasPorServentia", ReplyAction="http://tempuri.org/IArrecadacaoGuiasService/ObterArrecadadasPorServentiaResponse")]
        ArrecadacaoServentia[] ObterArrecadadasPorServentia(System.DateTime dataInicial, System.DateTime dataFinal);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoSituacaoArrecadacao", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Core.Guias.Enum")]
    public enum TipoSituacaoArrecadacao : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NaoPaga = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Arrecadada = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Restituida = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CanceladaSemIncidencia = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CanceladaComIncidencia = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EmProcessoRestituicao = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deduzida = 6,
    }
}
