using System.Runtime.Serialization;

namespace TALNOBEX.Apolo.WsConciliacao
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WsConciliacao.IConciliacaoService")]
    public interface IConciliacaoService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConciliacaoService/GetPartesProcesso", ReplyAction="http://tempuri.org/IConciliacaoService/GetPartesProcessoResponse")]
        tipoParte[] GetPartesProcesso(int idSistema, string ticketAutenticacao, string user, string senha, System.Nullable<long> NUmeroUnico, System.Nullable<int> idOcorrencia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConciliacaoService/ImportarProcessosDoProteus", ReplyAction="http://tempuri.org/IConciliacaoService/ImportarProcessosDoProteusResponse")]
        void ImportarProcessosDoProteus();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConciliacaoService/ReceberProcessoDoProteus", ReplyAction="http://tempuri.org/IConciliacaoService/ReceberProcessoDoProteusResponse")]
        void ReceberProcessoDoProteus(int idOcorrencia, System.DateTime dataRecebimento, string usuario, int matricula, string lotacao, string processo, System.Nullable<int> idLotacaoDestino);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConciliacaoService/EnviarProcessoProteus", ReplyAction="http://tempuri.org/IConciliacaoService/EnviarProcessoProteusResponse")]
        void EnviarProcessoProteus(int idOcorrencia, string numeroAnoProtocolo, System.DateTime dataEnvio, int idLotacaoTribunal, string usuario, int matricula, string nomeCentral, System.Nullable<int> idLotacaoDestino);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConciliacaoService/CargaApolo", ReplyAction="http://tempuri.org/IConciliacaoService/CargaApoloResponse")]
        void CargaApolo(ProcessoApoloSync[] processos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConciliacaoService/SalvarProcessosDoApoloSync", ReplyAction="http://tempuri.org/IConciliacaoService/SalvarProcessosDoApoloSyncResponse")]
        void SalvarProcessosDoApoloSync(int idCentral);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="modalidadeDocumentoIdentificador", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Entity.MNI")]
    public enum modalidadeDocumentoIdentificador : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CI = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CNH = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TE = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CN = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CC = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PAS = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CT = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RIC = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CMF = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PIS_PASEP = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CEI = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NIT = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CP = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IF = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OAB = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RJC = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RGE = 16,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="modalidadeGeneroPessoa", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Entity.MNI")]
    public enum modalidadeGeneroPessoa : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        M = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        F = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        D = 2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="modalidadeRelacionamentoProcessual", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Entity.MNI")]
    public enum modalidadeRelacionamentoProcessual : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CP = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RP = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TF = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AT = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AS = 4,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="modalidadeRepresentanteProcessual", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Entity.MNI")]
    public enum modalidadeRepresentanteProcessual : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        A = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        M = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        D = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        P = 4,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="modalidadesRelacionamentoPessoal", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Entity.MNI")]
    public enum modalidadesRelacionamentoPessoal : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        P = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AP = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SP = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        T = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        C = 4,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="tipoQualificacaoPessoa", Namespace="http://schemas.datacontract.org/2004/07/TALNOBEX.Interoperabilidade.Entity.MNI")]
    public enum tipoQualificacaoPessoa : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        fisica = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        juridica = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        autoridade = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        orgaorepresentacao = 3,
    }
}
