/*
 * Opens the main seized-goods wizard as a modal window outside the Apolo host. Inicializar sets
 * the static ApoloApp connection getter and user code, which the flow's screens read. It then
 * lists ten form views, from "ProcessoListaBens" to "ProcessoVinculo", as FlowComponentData.
 * FlowDataFactory.CreateFromData receives the list with no decision links plus the caller's
 * parametrosAdicionais, and the resulting Form is shown modally. The list repeats most of the
 * forwarding flow's screens, but in its own order and with "ProcessoVinculo" in place of a second
 * "EncaminharBens".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TALNOBEX.Apolo.Interop;
using TALNOBEX.Apolo.Desktop.UI.Interface;
using WizardFlow.Data;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.MiniFluxo
{
    public class BensApreendidosFluxo : IFormularioApolo
    {
        public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, Object> parametrosAdicionais)
        {
            //seta as principais variavies estaticas globais
            ApoloApp.GetConnection = () => connectionString;
            // The connection lambda captures this call's connectionString. Because GetConnection
            // and CodigoUsuario are static, a later call on any flow class overwrites both.
            ApoloApp.CodigoUsuario = codUsuario;

            //método que abre a tela sem ser dentro do apolo
            var loading = new LoadingDialog();

            // Every component has Tipo "FormView", IDFlow 1 and IDNext null. Params holds the form
            // view name, and the IDs run 1 to 10 without repeats.
            var listaComponents = new List<FlowComponentData>
            {
                new FlowComponentData
                {
                    // This entry has ID 1 and is the first element of the list.
                    ID = 1,
                    IDFlow = 1,
                    IDNext = null,
                    Tipo =  "FormView",
                    Params = "ProcessoListaBens",
                },
                new FlowComponentData
                {
                    ID = 2,
                    IDFlow = 1,
                    IDNext = null,
                    Tipo =  "FormView",
                    Params = "ProcessoOficioLista",
                },
                new FlowComponentData
                {
                    ID = 3,
                    IDFlow = 1,
                    IDNext = null,
                    Tipo =  "FormView",
                    Params = "OficioCadastroEntrada",
                },
                new FlowComponentData
                {
                    ID = 4,
                    IDFlow = 1,
                    IDNext = null,
                    Tipo =  "FormView",
                    Params = "OficioCadastroSaida",
                },
                new FlowComponentData
                {
                    ID = 5,
                    IDFlow = 1,
                    IDNext = null,
                    Tipo =  "FormView",
                    Params = "BemOficioVinculo",
                },
                new FlowComponentData
                {
                    ID = 6,
                    IDFlow = 1,
                    IDNext = null,
                    Tipo =  "FormView",
                    Params = "ProcessoResumo",
                },
                new FlowComponentData
                {
                    ID = 7,
                    IDFlow = 1,
                    IDNext = null,
                    Tipo =  "FormView",
                    Params = "EncaminharBens",
                },
                new FlowComponentData
                {
                    ID = 8,
                    IDFlow = 1,
                    IDNext = null,
                    Tipo =  "FormView",
                    Params = "ControleExpedicao2",
                },
                new FlowComponentData
                {
                    ID = 9,
                    IDFlow = 1,
                    IDNext = null,
                    Tipo =  "FormView",
                    Params = "BemOficioCadastro",
                },
                new FlowComponentData
                {
                    ID = 10,
                    IDFlow = 1,
                    IDNext = null,
                    Tipo =  "FormView",
                    Params = "ProcessoVinculo",
                }
            };
            // The list is empty, so the flow has no FlowComponentDecisionData branching between
            // screens.
            var links = new List<FlowComponentDecisionData>();

            var flowMan = new FlowDataFactory();
            // parametrosAdicionais is forwarded untouched, and it is the only route for caller
            // data into the screens.
            Form flow = flowMan.CreateFromData(listaComponents, links, parametrosAdicionais);
            // ShowDialog blocks until the flow form closes, so control returns to the caller only
            // at the end of the wizard.
            flow.ShowDialog();
        }
    }
}
