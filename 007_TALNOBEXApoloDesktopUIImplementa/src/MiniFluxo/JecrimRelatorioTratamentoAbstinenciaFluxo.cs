/*
 * Sets the shared ApoloApp connection and user code, then shows a modal single-step flow for the
 * "JecrimRelatorioTratamentoAbstinencia" form view.
 */
using System.Collections.Generic;
using TALNOBEX.Apolo.Desktop.UI.Interface;
using TALNOBEX.Apolo.Interop;
using WizardFlow;
using WizardFlow.Data;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.MiniFluxo
{
    public class JecrimRelatorioTratamentoAbstinenciaFluxo : IFormularioApolo
    {
        public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, object> parametrosAdicionais)
        {
            // The lambda captures connectionString, so later GetConnection calls return it until
            // another delegate is assigned.
            ApoloApp.GetConnection = () => connectionString;
            ApoloApp.CodigoUsuario = codUsuario;

            var loading = new LoadingDialog();
            var flow = new List<FlowComponentData>
            {
                new FlowComponentData()
                {
                    // IDNext null links to no other component, and the decisions list stays empty.
                    ID = 1,
                    IDFlow = 1,
                    IDNext = null,
                    Tipo = "FormView",
                    Params = "JecrimRelatorioTratamentoAbstinencia"
                }
            };

            var decisions = new List<FlowComponentDecisionData>();

            var dataFactory = new FlowDataFactory();
            var flowForm = dataFactory.CreateFromData(flow, decisions, parametrosAdicionais);

            flowForm.ShowDialog();
        }
    }
}
