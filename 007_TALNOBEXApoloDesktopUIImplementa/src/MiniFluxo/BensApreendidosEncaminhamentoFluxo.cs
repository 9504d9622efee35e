/*
 * Opens the seized-goods forwarding wizard as a modal window that runs outside the Apolo host.
 * Inicializar first sets the static ApoloApp connection getter and user code. It then describes
 * ten form views as FlowComponentData and hands them to FlowDataFactory.CreateFromData with no
 * decision links and with the caller's extra parameters. It shows the returned Form modally. The
 * form view "EncaminharBens" is listed twice, as IDs 1 and 8.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TALNOBEX.Apolo.Desktop.UI.Interface;
using TALNOBEX.Apolo.Interop;
using WizardFlow.Data;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.MiniFluxo
{
    public class BensApreendidosEncaminhamentoFluxo : IFormularioApolo
    {
        public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, Object> parametrosAdicionais)
        {
            //seta as principais variavies estaticas globais
            ApoloApp.GetConnection = () => connectionString;
            // GetConnection returns the connectionString captured by this call. GetConnection and
            // CodigoUsuario are static and shared by every flow class. Opening any other flow
            // afterwards replaces both values, so the screens shown here depend on these lines
            // running before the form is built.
            ApoloApp.CodigoUsuario = codUsuario;

            //método que abre a tela sem ser dentro do apolo
            var loading = new LoadingDialog();

            // Each entry names one form view in Params, and Tipo "FormView" tells the factory what
            // kind of component it is. Every entry shares IDFlow 1 and has IDNext null. No entry
            // carries an explicit successor, so this list and the empty link list are all the
            // factory receives to arrange the screens.
            var listaComponents = new List<FlowComponentData>
            {
                new FlowComponentData
                {
                    // IDs run 1 to 10 within flow 1 with no gaps. When adding a screen, give it a
                    // new ID that no other entry in this list uses.
                    ID = 1,
                    IDFlow = 1,
                    IDNext = null,
                    Tipo =  "FormView",
                    Params = "EncaminharBens",
                },
                new FlowComponentData
                {
                    ID = 2,
                    IDFlow = 1,
                    IDNext = null,
                    Tipo =  "FormView",
                    Params = "ProcessoListaBens",
                },
                new FlowComponentData
                {
                    ID = 3,
                    IDFlow = 1,
                    IDNext = null,
                    Tipo =  "FormView",
                    Params = "ProcessoOficioLista",
                },
                new FlowComponentData
                {
                    ID = 4,
                    IDFlow = 1,
                    IDNext = null,
                    Tipo =  "FormView",
                    Params = "OficioCadastroEntrada",
                },
                new FlowComponentData
                {
                    ID = 5,
                    IDFlow = 1,
                    IDNext = null,
                    Tipo =  "FormView",
                    Params = "OficioCadastroSaida",
                },
                new FlowComponentData
                {
                    ID = 6,
                    IDFlow = 1,
                    IDNext = null,
                    Tipo =  "FormView",
                    Params = "BemOficioVinculo",
                },
                new FlowComponentData
                {
                    ID = 7,
                    IDFlow = 1,
                    IDNext = null,
                    Tipo =  "FormView",
                    Params = "ProcessoResumo",
                },
                new FlowComponentData
                {
                    ID = 8,
                    IDFlow = 1,
                    IDNext = null,
                    Tipo =  "FormView",
                    Params = "EncaminharBens",
                },
                new FlowComponentData
                {
                    ID = 9,
                    IDFlow = 1,
                    IDNext = null,
                    Tipo =  "FormView",
                    Params = "ControleExpedicao2",
                },
                new FlowComponentData
                {
                    ID = 10,
                    IDFlow = 1,
                    IDNext = null,
                    Tipo =  "FormView",
                    Params = "BemOficioCadastro",
                }
            };
            // The list is empty, so no FlowComponentDecisionData branch is defined between the
            // components.
            var links = new List<FlowComponentDecisionData>();

            var flowMan = new FlowDataFactory();
            // parametrosAdicionais is passed through unchanged. Whatever keys the caller supplied
            // reach the flow's form views only through this argument.
            Form flow = flowMan.CreateFromData(listaComponents, links, parametrosAdicionais);
            // ShowDialog blocks until the user closes the flow form, so Inicializar returns only
            // after the whole wizard has ended.
            flow.ShowDialog();
        }
    }
}
