/*
 * Sets the shared ApoloApp connection and user code. It then shows a flow built from two form-view
 * components as a modal form: "DocEscaninho2" with ID 1 and "EscaninhoProcesso" with ID 2.
 */
using System.Collections.Generic;
using TALNOBEX.Apolo.Desktop.UI.Interface;
using TALNOBEX.Apolo.Interop;
using WizardFlow;
using WizardFlow.Data;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.MiniFluxo
{
    public class EscaninhoFluxo : IFormularioApolo
    {
        public void Inicializar(string connectionString, int codUsuario, string codLotacao, System.Collections.Generic.Dictionary<string, object> parametrosAdicionais)
        {
            ApoloApp.GetConnection = () => connectionString;
            ApoloApp.CodigoUsuario = codUsuario;

            var loading = new LoadingDialog();
            var flow = new List<FlowComponentData>
            {
                new FlowComponentData()
                {
                    // Both components carry IDNext null and the decisions list is empty, so
                    // nothing in this data links component 1 to component 2.
                    ID = 1,
                    IDFlow = 1,
                    IDNext = null,
                    Tipo = "FormView",
                    Params = "DocEscaninho2"
                },
                new FlowComponentData()
                {
                    ID = 2,
                    IDFlow = 1,
                    IDNext = null,
                    Tipo = "FormView",
                    Params = "EscaninhoProcesso"
                }
            };

            var decisions = new List<FlowComponentDecisionData>();

            var dataFactory = new FlowDataFactory();
            // parametrosAdicionais goes to the factory as given; this method neither reads nor
            // changes it.
            var flowForm = dataFactory.CreateFromData(flow, decisions, parametrosAdicionais);

            flowForm.ShowDialog();
        }
    }
}
