namespace TALNOBEX.Apolo.GifJudicial {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="GifJudicial.IGifJudicialService")]
    public interface IGifJudicialService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGifJudicialService/IncluirAtoJudicial", ReplyAction="http://tempuri.org/IGifJudicialService/IncluirAtoJudicialResponse")]
        TALNOBEX.Apolo.GifJudicial.ServiceDataAtoSeloJudicial IncluirAtoJudicial(TALNOBEX.Apolo.GifJudicial.AtoSeloJudicialResult atoSeloJudicialResult, int IDComarca, int IDVara, int IDLotacao, int Matricula, string Cpf);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGifJudicialService/ObterSelosDigitais", ReplyAction="http://tempuri.org/IGifJudicialService/ObterSelosDigitaisResponse")]
        TALNOBEX.Apolo.GifJudicial.ServiceDataObterSelosDigitais ObterSelosDigitais(int IDComarca, int IDVara, int IDLotacao, int Matricula);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGifJudicialService/CancelarSelosDigitais", ReplyAction="http://tempuri.org/IGifJudicialService/CancelarSelosDigitaisResponse")]
        TALNOBEX.Apolo.GifJudicial.ServiceDataSelosDigitaisCancelados CancelarSelosDigitais(TALNOBEX.Apolo.GifJudicial.SeloDigitalCancelado[] selos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGifJudicialService/IncluirAtoJudicialSelos", ReplyAction="http://tempuri.org/IGifJudicialService/IncluirAtoJudicialSelosResponse")]
        TALNOBEX.Apolo.GifJudicial.ServiceDataAtoSeloJudicial[] IncluirAtoJudicialSelos(TALNOBEX.Apolo.GifJudicial.AtoSeloJudicial[] selos, string tipoAto, string descricaoAto, int idComarca, int idVara, int idLotacao, int matricula, string cpf);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGifJudicialService/ObterListaServentias", ReplyAction="http://tempuri.org/IGifJudicialService/ObterListaServentiasResponse")]
        TALNOBEX.Apolo.GifJudicial.DadosComarcaServentiaVo[] ObterListaServentias();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGifJudicialService/ObterServentiaPorCodigoServentia", ReplyAction="http://tempuri.org/IGifJudicialService/ObterServentiaPorCodigoServentiaResponse")]
        TALNOBEX.Apolo.GifJudicial.ServiceDataObterServentiaPorCodigo ObterServentiaPorCodigoServentia(int codigoSernvetia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGifJudicialService/ListarGuiasPagasEEmitidasDeSeloFisicoEDigital", ReplyAction="http://tempuri.org/IGifJudicialService/ListarGuiasPagasEEmitidasDeSeloFisicoEDigitalResponse")]
        TALNOBEX.Apolo.GifJudicial.GuiasPedidoSeloOnline[] ListarGuiasPagasEEmitidasDeSeloFisicoEDigital(int idSeloPedido);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGifJudicialService/ListarGuiasPagasDeDeclaracaoESelo", ReplyAction="http://tempuri.org/IGifJudicialService/ListarGuiasPagasDeDeclaracaoESeloResponse")]
        TALNOBEX.Apolo.GifJudicial.GuiasDeclaracaoOnline[] ListarGuiasPagasDeDeclaracaoESelo(int idDeclaracao);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGifJudicialService/ListarGuiasInternet", ReplyAction="http://tempuri.org/IGifJudicialService/ListarGuiasInternetResponse")]
        TALNOBEX.Apolo.GifJudicial.GuiasInternet[] ListarGuiasInternet();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGifJudicialService/VerificaSeExisteGuiaPaga", ReplyAction="http://tempuri.org/IGifJudicialService/VerificaSeExisteGuiaPagaResponse")]
        bool VerificaSeExisteGuiaPaga(int idServentia, int numeroGuia, decimal valorGuia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGifJudicialService/RetornaSituacaoParcelamento", ReplyAction="http://tempuri.org/IGifJudicialService/RetornaSituacaoParcelamentoResponse")]
        string RetornaSituacaoParcelamento(int idParcelamento);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGifJudicialService/RetornaSituacaoDeclaracaoRelatorio", ReplyAction="http://tempuri.org/IGifJudicialService/RetornaSituacaoDeclaracaoRelatorioResponse")]
        TALNOBEX.Apolo.GifJudicial.SituacaoDeclaracaoRelatorio[] RetornaSituacaoDeclaracaoRelatorio(System.Nullable<int> idServentia, System.Nullable<int> idMunicipio, System.Nullable<int> idComarca, string dataInicial, string dataFinal, int situacao);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGifJudicialService/RetornaLiberacaoManualSeloDigitalRelatorio", ReplyAction="http://tempuri.org/IGifJudicialService/RetornaLiberacaoManualSeloDigitalRelatorioResponse")]
        TALNOBEX.Apolo.GifJudicial.LiberacaoManualSeloDigitalRelatorio[] RetornaLiberacaoManualSeloDigitalRelatorio(string dataInicial, string dataFinal, int situacao, int IDComarca, int IDMunicipio, int IDServentia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGifJudicialService/RetornaDadosSituacaoGuiaRelatorio", ReplyAction="http://tempuri.org/IGifJudicialService/RetornaDadosSituacaoGuiaRelatorioResponse")]
        TALNOBEX.Apolo.GifJudicial.DadosSituacaoGuiaRelatorio[] RetornaDadosSituacaoGuiaRelatorio(int seloDigital, string dataInicial, string dataFinal, int situacao, System.Nullable<int> idServentia, System.Nullable<int> idMunicipio, System.Nullable<int> idComarca);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGifJudicialService/GetArrecadacaoDapper", ReplyAction="http://tempuri.org/IGifJudicialService/GetArrecadacaoDapperResponse")]
        TALNOBEX.Apolo.GifJudicial.ArrecadacaoVo[] GetArrecadacaoDapper(System.Nullable<int> idServentia, System.Nullable<int> idMunicipio, System.Nullable<int> idComarca, System.DateTime dataInicial, System.DateTime dataFinal);
    }
}
