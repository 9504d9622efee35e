/*
 * Sets the shared ApoloApp connection and user code, then shows a modal flow whose single
 * component is the "JecrimRelatorioIdentificacao" form view.
 */
using System.Collections.Generic;
using TALNOBEX.Apolo.Desktop.UI.Interface;
using TALNOBEX.Apolo.Interop;
using WizardFlow;
using WizardFlow.Data;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.MiniFluxo
{
    public class JecrimRelatorioIdentificacaoFluxo : IFormularioApolo
    {
        public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, object> parametrosAdicionais)
        {
            // Later GetConnection calls return this captured connectionString until another caller
            // replaces the delegate.
            ApoloApp.GetConnection = () => connectionString;
            ApoloApp.CodigoUsuario = codUsuario;

            var loading = new LoadingDialog();
            var flow = new List<FlowComponentData>
            {
                new FlowComponentData()
                {
                    // IDNext null gives no successor, and the empty decisions list below adds no
                    // branch.
                    ID = 1,
                    IDFlow = 1,
                    IDNext = null,
                    Tipo = "FormView",
                    Params = "JecrimRelatorioIdentificacao"
                }
            };

            var decisions = new List<FlowComponentDecisionData>();

            var dataFactory = new FlowDataFactory();
            // parametrosAdicionais reaches the factory as given and is not read here.
            var flowForm = dataFactory.CreateFromData(flow, decisions, parametrosAdicionais);

            flowForm.ShowDialog();
        }
    }
}
