/*
 * Sets the shared ApoloApp context, including a comarca code taken from the BizPadroes parameters,
 * and then shows a one-step flow for the "LocalizacaoMaco" form view as a modal form.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Desktop.UI.Interface;
using TALNOBEX.Apolo.Interop;
using WizardFlow;
using WizardFlow.Data;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.MiniFluxo
{
    public class MacoArquivamentoCaller : IFormularioApolo
    {
        public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, object> parametrosAdicionais)
        {
            //Inicilizando contexto da aplicação
            ApoloApp.GetConnection = () => { return connectionString; };
            ApoloApp.CodigoUsuario = codUsuario;
            ApoloApp.CodigoLotacao = codLotacao;
            // Runs after the connection delegate above is set, so GetParametros finds it in place
            // if it reads ApoloApp; a null Cod_comarca is stored as 0.
            ApoloApp.CodigoComarca = BizPadroes.GetParametros().Cod_comarca ?? 0;

            var loading = new LoadingDialog();
            var flow = new List<FlowComponentData>
            {
                new FlowComponentData()
                {
                    // IDNext null and the empty decisions list below make this the only step.
                    ID = 1, IDFlow = 1, IDNext = null, Tipo = "FormView", Params = "LocalizacaoMaco"
                }
            };
            var decisions = new List<FlowComponentDecisionData>();

            var dataFactory = new FlowDataFactory();
            var flowForm = dataFactory.CreateFromData(flow, decisions, parametrosAdicionais);

            // Inicializar returns only once ShowDialog returns.
            flowForm.ShowDialog();
        }
    }
}
