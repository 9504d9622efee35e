/*
 * Sets the shared ApoloApp connection and user code, then shows a modal flow made of a single
 * "JecrimRelatorioFichaEncerramentoAspectoPsicossocial" form-view component.
 */
using System.Collections.Generic;
using TALNOBEX.Apolo.Desktop.UI.Interface;
using TALNOBEX.Apolo.Interop;
using WizardFlow;
using WizardFlow.Data;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.MiniFluxo
{
    public class JecrimRelatorioFichaEncerramentoAspectoPsicossocialFluxo : IFormularioApolo
    {
        public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, object> parametrosAdicionais)
        {
            // The lambda keeps connectionString, so later GetConnection calls return it until the
            // delegate is reassigned elsewhere.
            ApoloApp.GetConnection = () => connectionString;
            ApoloApp.CodigoUsuario = codUsuario;

            var loading = new LoadingDialog();
            var flow = new List<FlowComponentData>
            {
                new FlowComponentData()
                {
                    // IDNext null means no successor component, and no decisions are passed to the
                    // factory.
                    ID = 1,
                    IDFlow = 1,
                    IDNext = null,
                    Tipo = "FormView",
                    Params = "JecrimRelatorioFichaEncerramentoAspectoPsicossocial"
                }
            };

            var decisions = new List<FlowComponentDecisionData>();

            var dataFactory = new FlowDataFactory();
            var flowForm = dataFactory.CreateFromData(flow, decisions, parametrosAdicionais);

            flowForm.ShowDialog();
        }
    }
}
