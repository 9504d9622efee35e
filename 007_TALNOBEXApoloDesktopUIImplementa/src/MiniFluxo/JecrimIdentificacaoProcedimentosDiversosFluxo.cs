/*
 * Sets the shared ApoloApp connection and user code, then shows a one-step WizardFlow for the
 * "JecrimRelatorioIdentificacaoProcedimentosDiversos" form view as a modal form.
 */
using System.Collections.Generic;
using TALNOBEX.Apolo.Desktop.UI.Interface;
using TALNOBEX.Apolo.Interop;
using WizardFlow;
using WizardFlow.Data;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.MiniFluxo
{
    public class JecrimIdentificacaoProcedimentosDiversosFluxo : IFormularioApolo
    {
        public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, object> parametrosAdicionais)
        {
            // The lambda captures connectionString, so later GetConnection calls return it until a
            // new delegate is assigned.
            ApoloApp.GetConnection = () => connectionString;
            ApoloApp.CodigoUsuario = codUsuario;

            var loading = new LoadingDialog();
            var flow = new List<FlowComponentData>
            {
                new FlowComponentData()
                {
                    // IDNext null gives no following component, and the empty decisions list
                    // offers no branch.
                    ID = 1,
                    IDFlow = 1,
                    IDNext = null,
                    Tipo = "FormView",
                    Params = "JecrimRelatorioIdentificacaoProcedimentosDiversos"
                }
            };

            var decisions = new List<FlowComponentDecisionData>();

            var dataFactory = new FlowDataFactory();
            var flowForm = dataFactory.CreateFromData(flow, decisions, parametrosAdicionais);

            flowForm.ShowDialog();
        }
    }
}
