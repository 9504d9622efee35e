/*
 * Sets the shared ApoloApp connection and user code, then shows a single-component flow for the
 * "JecrimEntrevistaDadosComportamentaisESaude" view as a modal dialog.
 */
using System.Collections.Generic;
using TALNOBEX.Apolo.Desktop.UI.Interface;
using TALNOBEX.Apolo.Interop;
using WizardFlow;
using WizardFlow.Data;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.MiniFluxo
{
    public class JecrimRelatorioDadosCoportamentaisESaudeFluxo : IFormularioApolo
    {
        public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, object> parametrosAdicionais)
        {
            // Captures connectionString in a lambda, so every later GetConnection call yields it
            // until the delegate is replaced.
            ApoloApp.GetConnection = () => connectionString;
            ApoloApp.CodigoUsuario = codUsuario;

            var loading = new LoadingDialog();
            var flow = new List<FlowComponentData>
            {
                new FlowComponentData()
                {
                    // Lone component: IDNext null links to nothing, and no decisions are supplied
                    // below.
                    ID = 1,
                    IDFlow = 1,
                    IDNext = null,
                    Tipo = "FormView",
                    Params = "JecrimEntrevistaDadosComportamentaisESaude"
                }
            };

            var decisions = new List<FlowComponentDecisionData>();

            var dataFactory = new FlowDataFactory();
            var flowForm = dataFactory.CreateFromData(flow, decisions, parametrosAdicionais);

            flowForm.ShowDialog();
        }
    }
}
