/*
 * Sets the shared ApoloApp context, including a comarca code read from the BizPadroes parameters,
 * and then shows a single-component flow for the "CadastroEscaninho" view as a modal form.
 */
using System.Collections.Generic;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Desktop.UI.Interface;
using TALNOBEX.Apolo.Interop;
using WizardFlow;
using WizardFlow.Data;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.MiniFluxo
{
    public class CadastroEscaninhoCaller : IFormularioApolo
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
                    ID = 1, IDFlow = 1, IDNext = null, Tipo = "FormView", Params = "CadastroEscaninho"
                }
            };
            var decisions = new List<FlowComponentDecisionData>();

            var dataFactory = new FlowDataFactory();
            var flowForm = dataFactory.CreateFromData(flow, decisions, parametrosAdicionais);

            // Inicializar returns only when ShowDialog returns.
            flowForm.ShowDialog();
        }
    }
}
