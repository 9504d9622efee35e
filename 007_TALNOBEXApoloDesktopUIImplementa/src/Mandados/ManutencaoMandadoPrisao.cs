/*
 * Opens the mandado-maintenance flow in the same way as DistribuicaoMandado. It sets ApoloApp's
 * connection, user and lotação values and describes six FormView components in flow 1. These go to
 * FlowDataFactory with an empty decision list and the extra parameters, and the resulting form is
 * shown over the process's main window.
 */
using System.Collections.Generic;
using TALNOBEX.Apolo.Desktop.UI.Interface;
using TALNOBEX.Apolo.Interop;
using WizardFlow.Data;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Mandados
{
    public class ManutencaoMandadoPrisao : IFormularioApolo
    {
        /// <summary>
        /// Every call overwrites ApoloApp's static connection getter and codes, so the most recent
        /// call decides what that shared state holds.
        /// </summary>
        public void Inicializar(
            string connectionString,
            int codUsuario,
            string codLotacao,
            Dictionary<string, object> parametrosAdicionais)
        {
            // Configuração da conexão e usuário usando o padrão Apolo
            ApoloApp.GetConnection = () => connectionString;
            ApoloApp.CodigoUsuario = codUsuario;
            ApoloApp.CodigoLotacao = codLotacao;

            new LoadingDialog();

            // Garantir parâmetros mínimos necessários
            if (parametrosAdicionais == null)
            {
                parametrosAdicionais = new Dictionary<string, object>();
            }

            // Configuração do fluxo de trabalho
            var flowComponentsData = new List<FlowComponentData>
            {
                new FlowComponentData
                {
                    // IDNext links components 1 to 5 in order: ControleMandado, DetalhesMandado,
                    // SituacaoMandado, ReciboEnvio, RelatorioMandado; component 5 sets no IDNext.
                    ID = 1,
                    IDFlow = 1,
                    IDNext = 2,
                    Tipo = "FormView",
                    Params = "ControleMandado"
                },

                new FlowComponentData
                {
                    ID = 2,
                    IDFlow = 1,
                    IDNext = 3,
                    Tipo = "FormView",
                    Params = "DetalhesMandado"
                },

                new FlowComponentData
                {
                    ID = 3,
                    IDFlow = 1,
                    IDNext = 4,
                    Tipo = "FormView",
                    Params = "SituacaoMandado"
                },

                new FlowComponentData
                {
                    ID = 4,
                    IDFlow = 1,
                    IDNext = 5,
                    Tipo = "FormView",
                    Params = "ReciboEnvio"
                },
                new FlowComponentData
                {
                    ID = 5,
                    IDFlow = 1,
                    Tipo = "FormView",
                    Params = "RelatorioMandado"
                },
                new FlowComponentData
                {
                    ID = 6,
                    IDFlow = 1,
                    Tipo = "FormView",
                    Params = "ConsultaMandado"
                }

            };

            // With no decision entries, the IDNext values above are the only links this data gives
            // between components.
            var flowComponentDecisionData = new List<FlowComponentDecisionData>
            {

            };

            var flowDataFactory = new FlowDataFactory();
            var form = flowDataFactory.CreateFromData(flowComponentsData, flowComponentDecisionData, parametrosAdicionais);
            // The owner passed to ShowDialog is whatever NativeWindow.FromHandle finds for the
            // current process's main window handle.
            form.ShowDialog(System.Windows.Forms.NativeWindow.FromHandle(System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle));
        }
    }
}
