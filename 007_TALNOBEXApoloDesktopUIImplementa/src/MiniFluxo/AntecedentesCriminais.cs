/*
 * Sets the shared ApoloApp connection, user and lotação codes. It then shows a modal two-step flow
 * in which the "ControleConsultaAntecedentes" view is chained by IDNext to the
 * "ControleExpedicaoSP" view.
 */
using System.Collections.Generic;
using TALNOBEX.Apolo.Desktop.UI.Interface;
using TALNOBEX.Apolo.Interop;
using WizardFlow;
using WizardFlow.Data;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.MiniFluxo
{
    public class AntecedentesCriminais : IFormularioApolo
    {
        public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, object> parametrosAdicionais)
        {
            ApoloApp.GetConnection = () => connectionString;
            ApoloApp.CodigoUsuario = codUsuario;
            ApoloApp.CodigoLotacao = codLotacao;

            var loading = new LoadingDialog();
            var flow = new List<FlowComponentData>
            {
                new FlowComponentData()
                {
                    // IDNext = 2 links this component to the one with ID 2, whose IDNext of null
                    // ends the chain.
                    ID = 1, IDFlow = 1, IDNext = 2, Tipo = "FormView", Params = "ControleConsultaAntecedentes"
				},
				new FlowComponentData
				{
					ID = 2, IDNext = null, IDFlow = 1, Params = "ControleExpedicaoSP", Tipo = "FormView"
				}
			};

            // No decisions are given, so the step from 1 to 2 comes only from IDNext.
            var decisions = new List<FlowComponentDecisionData>();

            var dataFactory = new FlowDataFactory();
            var flowForm = dataFactory.CreateFromData(flow, decisions, parametrosAdicionais);

            flowForm.ShowDialog();
        }
    }
}
