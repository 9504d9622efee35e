namespace TALNOBEX.Apolo.WsConciliacao {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ConciliacaoServiceClient : System.ServiceModel.ClientBase<IConciliacaoService>, IConciliacaoService {
        
        public ConciliacaoServiceClient() : 
                base(new System.ServiceModel.BasicHttpBinding(), new System.ServiceModel.EndpointAddress(global::TALNOBEX.Apolo.Properties.Settings.Default.ConciliacaoService)) {
        }
        
        public ConciliacaoServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ConciliacaoServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ConciliacaoServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ConciliacaoServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public tipoParte[] GetPartesProcesso(int idSistema, string ticketAutenticacao, string user, string senha, System.Nullable<long> NUmeroUnico, System.Nullable<int> idOcorrencia) {
            return base.Channel.GetPartesProcesso(idSistema, ticketAutenticacao, user, senha, NUmeroUnico, idOcorrencia);
        }
        
        public void ImportarProcessosDoProteus() {
            base.Channel.ImportarProcessosDoProteus();
        }
        
        public void ReceberProcessoDoProteus(int idOcorrencia, System.DateTime dataRecebimento, string usuario, int matricula, string lotacao, string processo, System.Nullable<int> idLotacaoDestino) {
            base.Channel.ReceberProcessoDoProteus(idOcorrencia, dataRecebimento, usuario, matricula, lotacao, processo, idLotacaoDestino);
        }
        
        public void EnviarProcessoProteus(int idOcorrencia, string numeroAnoProtocolo, System.DateTime dataEnvio, int idLotacaoTribunal, string usuario, int matricula, string nomeCentral, System.Nullable<int> idLotacaoDestino) {
            base.Channel.EnviarProcessoProteus(idOcorrencia, numeroAnoProtocolo, dataEnvio, idLotacaoTribunal, usuario, matricula, nomeCentral, idLotacaoDestino);
        }
        
        public void CargaApolo(TALNOBEX.Apolo.WsConciliacao.ProcessoApoloSync[] processos) {
            base.Channel.CargaApolo(processos);
        }
        
        public void SalvarProcessosDoApoloSync(int idCentral) {
            base.Channel.SalvarProcessosDoApoloSync(idCentral);
        }
    }
}
