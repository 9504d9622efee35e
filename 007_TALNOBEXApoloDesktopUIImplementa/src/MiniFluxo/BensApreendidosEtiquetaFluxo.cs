/*
 * Opens the single-screen "Etiqueta" form view as a modal flow. It sets the static ApoloApp
 * connection getter and user code, then builds one FlowComponentData with no successor and no
 * decision links. It passes that component with parametrosAdicionais to FlowDataFactory.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TALNOBEX.Apolo.Desktop.UI.Interface;
using TALNOBEX.Apolo.Interop;
using WizardFlow.Data;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.MiniFluxo
{
    public class BensApreendidosEtiquetaFluxo : IFormularioApolo
    {
        public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, Object> parametrosAdicionais)
        {
            //seta as principais variavies estaticas globais
            ApoloApp.GetConnection = () => connectionString;
            // Both values are static and shared with the other flow classes. Opening another flow
            // later replaces them.
            ApoloApp.CodigoUsuario = codUsuario;

            //método que abre a tela sem ser dentro do apolo
            var loading = new LoadingDialog();

            var listaComponents = new List<FlowComponentData>
            {
                new FlowComponentData
                {
                    ID = 1,
                    IDFlow = 1,
                    IDNext = null,
                    Tipo =  "FormView",
                    Params = "Etiqueta",
                },
            };
            var links = new List<FlowComponentDecisionData>();

            var flowMan = new FlowDataFactory();
            Form flow = flowMan.CreateFromData(listaComponents, links, parametrosAdicionais);
            // ShowDialog blocks, so Inicializar returns only after the user closes the form.
            flow.ShowDialog();
        }
    }
}
