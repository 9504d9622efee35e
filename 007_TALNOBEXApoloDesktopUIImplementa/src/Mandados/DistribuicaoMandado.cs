/*
 * Opens a one-form flow. It stores the connection string, user code and lotação code in ApoloApp's
 * static members, then describes a single component with no decisions. FlowDataFactory turns that
 * description into a form, which is shown over the current process's main window.
 */
using System.Collections.Generic;
using TALNOBEX.Apolo.Desktop.UI.Interface;
using TALNOBEX.Apolo.Interop;
using WizardFlow.Data;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Mandados
{
    public class DistribuicaoMandado : IFormularioApolo
    {
        /// <summary>
        /// Sets the shared ApoloApp state before building the flow; a null parametrosAdicionais is
        /// replaced by an empty dictionary before reaching CreateFromData.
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
                    // The only component, ID 1 in flow 1, sets no IDNext and carries Params
                    // ListaMandados.
                    ID = 1,
                    IDFlow = 1,
                    Tipo = "FormView",
                    Params = "ListaMandados"
                }
            };

            var flowComponentDecisionData = new List<FlowComponentDecisionData>
            {

            };

            var flowDataFactory = new FlowDataFactory();
            var form = flowDataFactory.CreateFromData(flowComponentsData, flowComponentDecisionData, parametrosAdicionais);
            form.ShowDialog(System.Windows.Forms.NativeWindow.FromHandle(System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle));
        }
    }
}
