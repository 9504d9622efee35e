namespace TALNOBEX.Apolo.GifJudicial {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GifJudicialServiceClient : System.ServiceModel.ClientBase<TALNOBEX.Apolo.GifJudicial.IGifJudicialService>, TALNOBEX.Apolo.GifJudicial.IGifJudicialService {
        
        public GifJudicialServiceClient() : 
                base(new System.ServiceModel.BasicHttpBinding(), new System.ServiceModel.EndpointAddress(global::TALNOBEX.Apolo.Properties.Settings.Default.GifJudicialService)) {
        }
        
        public GifJudicialServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public GifJudicialServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GifJudicialServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GifJudicialServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TALNOBEX.Apolo.GifJudicial.ServiceDataAtoSeloJudicial IncluirAtoJudicial(
                    TALNOBEX.Apolo.GifJudicial.AtoSeloJudicialResult atoSeloJudicialResult, 
                    int IDComarca, 
                    int IDVara, 
                    int IDLotacao, 
                    int Matricula, 
                    string Cpf) {
            return base.Channel.IncluirAtoJudicial(atoSeloJudicialResult, IDComarca, IDVara, IDLotacao, Matricula, Cpf);
        }
        
        public TALNOBEX.Apolo.GifJudicial.ServiceDataObterSelosDigitais ObterSelosDigitais(int IDComarca, int IDVara, int IDLotacao, int Matricula) {
            return base.Channel.ObterSelosDigitais(IDComarca, IDVara, IDLotacao, Matricula);
        }
        
        public TALNOBEX.Apolo.GifJudicial.ServiceDataSelosDigitaisCancelados CancelarSelosDigitais(TALNOBEX.Apolo.GifJudicial.SeloDigitalCancelado[] selos) {
            return base.Channel.CancelarSelosDigitais(selos);
        }
        
        public TALNOBEX.Apolo.GifJudicial.ServiceDataAtoSeloJudicial[] IncluirAtoJudicialSelos(
                    TALNOBEX.Apolo.GifJudicial.AtoSeloJudicial[] selos, 
                    string tipoAto, 
                    string descricaoAto, 
                    int idComarca, 
                    int idVara, 
                    int idLotacao, 
                    int matricula, 
                    string cpf) {
            return base.Channel.IncluirAtoJudicialSelos(selos, tipoAto, descricaoAto, idComarca, idVara, idLotacao, matricula, cpf);
        }
        
        public TALNOBEX.Apolo.GifJudicial.DadosComarcaServentiaVo[] ObterListaServentias() {
            return base.Channel.ObterListaServentias();
        }
        
        public TALNOBEX.Apolo.GifJudicial.ServiceDataObterServentiaPorCodigo ObterServentiaPorCodigoServentia(int codigoSernvetia) {
            return base.Channel.ObterServentiaPorCodigoServentia(codigoSernvetia);
        }
        
        public TALNOBEX.Apolo.GifJudicial.GuiasPedidoSeloOnline[] ListarGuiasPagasEEmitidasDeSeloFisicoEDigital(int idSeloPedido) {
            return base.Channel.ListarGuiasPagasEEmitidasDeSeloFisicoEDigital(idSeloPedido);
        }
        
        public TALNOBEX.Apolo.GifJudicial.GuiasDeclaracaoOnline[] ListarGuiasPagasDeDeclaracaoESelo(int idDeclaracao) {
            return base.Channel.ListarGuiasPagasDeDeclaracaoESelo(idDeclaracao);
        }
        
        public TALNOBEX.Apolo.GifJudicial.GuiasInternet[] ListarGuiasInternet() {
            return base.Channel.ListarGuiasInternet();
        }
        
        public bool VerificaSeExisteGuiaPaga(int idServentia, int numeroGuia, decimal valorGuia) {
            return base.Channel.VerificaSeExisteGuiaPaga(idServentia, numeroGuia, valorGuia);
        }
        
        public string RetornaSituacaoParcelamento(int idParcelamento) {
            return base.Channel.RetornaSituacaoParcelamento(idParcelamento);
        }
        
        public TALNOBEX.Apolo.GifJudicial.SituacaoDeclaracaoRelatorio[] RetornaSituacaoDeclaracaoRelatorio(
                    System.Nullable<int> idServentia, 
                    System.Nullable<int> idMunicipio, 
                    System.Nullable<int> idComarca, 
                    string dataInicial, 
                    string dataFinal, 
                    int situacao) {
            return base.Channel.RetornaSituacaoDeclaracaoRelatorio(idServentia, idMunicipio, idComarca, dataInicial, dataFinal, situacao);
        }
        
        public TALNOBEX.Apolo.GifJudicial.LiberacaoManualSeloDigitalRelatorio[] RetornaLiberacaoManualSeloDigitalRelatorio(string dataInicial, string dataFinal, int situacao, int IDComarca, int IDMunicipio, int IDServentia) {
            return base.Channel.RetornaLiberacaoManualSeloDigitalRelatorio(dataInicial, dataFinal, situacao, IDComarca, IDMunicipio, IDServentia);
        }
        
        public TALNOBEX.Apolo.GifJudicial.DadosSituacaoGuiaRelatorio[] RetornaDadosSituacaoGuiaRelatorio(
                    int seloDigital, 
                    string dataInicial, 
                    string dataFinal, 
                    int situacao, 
                    System.Nullable<int> idServentia, 
                    System.Nullable<int> idMunicipio, 
                    System.Nullable<int> idComarca) {
            return base.Channel.RetornaDadosSituacaoGuiaRelatorio(seloDigital, dataInicial, dataFinal, situacao, idServentia, idMunicipio, idComarca);
        }
        
        public TALNOBEX.Apolo.GifJudicial.ArrecadacaoVo[] GetArrecadacaoDapper(
                    System.Nullable<int> idServentia, 
                    System.Nullable<int> idMunicipio, 
                    System.Nullable<int> idComarca, 
                    System.DateTime dataInicial, 
                    System.DateTime dataFinal) {
            return base.Channel.GetArrecadacaoDapper(idServentia, idMunicipio, idComarca, dataInicial, dataFinal);
        }
    }
}
