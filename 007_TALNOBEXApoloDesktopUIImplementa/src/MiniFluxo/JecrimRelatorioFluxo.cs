/*
 * Sets the shared ApoloApp connection and user code, then shows a modal single-step flow for the
 * "JecrimEntrevistaUsuarioNaturezaProcedimento" form view.
 */
using System.Collections.Generic;
using TALNOBEX.Apolo.Desktop.UI.Interface;
using TALNOBEX.Apolo.Interop;
using WizardFlow;
using WizardFlow.Data;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.MiniFluxo
{
    public class JecrimRelatorioFluxo : IFormularioApolo
    {
        public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, object> parametrosAdicionais)
        {
            // The lambda captures connectionString, so GetConnection returns it for later calls
            // until it is replaced.
            ApoloApp.GetConnection = () => connectionString;
            ApoloApp.CodigoUsuario = codUsuario;

            var loading = new LoadingDialog();
            var flow = new List<FlowComponentData>
            {
                new FlowComponentData()
                {
                    // IDNext null leaves no following component, and the empty decisions list
                    // gives no branch.
                    ID = 1,
                    IDFlow = 1,
                    IDNext = null,
                    Tipo = "FormView",
                    Params = "JecrimEntrevistaUsuarioNaturezaProcedimento"
                }
            };

            var decisions = new List<FlowComponentDecisionData>();

            var dataFactory = new FlowDataFactory();
            var flowForm = dataFactory.CreateFromData(flow, decisions, parametrosAdicionais);

            // Inicializar returns only after the flow form's ShowDialog returns.
            flowForm.ShowDialog();
        }
    }
}
