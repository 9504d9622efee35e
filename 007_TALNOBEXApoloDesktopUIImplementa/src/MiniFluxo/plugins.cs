/*
 * Each class here implements IFormularioApolo with the same pattern. Inicializar stores the
 * connection string and user code in ApoloApp's static members. It then builds a chain of
 * FlowComponentData steps linked through IDNext and passes that chain, an empty decision list and
 * the caller's extra parameters to FlowDataFactory.CreateFromData. The result is cast to Form and
 * shown modally. Because ApoloApp is static, each call overwrites the values an earlier call left
 * in the members it sets. CorreicaoFluxo looks up an active correição before it shows its window,
 * and ExpedicaoLote first copies a process list from the parameters into ApoloApp.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Interop;
using TALNOBEX.Apolo.Desktop.UI.Interface;
using WizardFlow.Data;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.MiniFluxo
{
    /// <summary>
    /// Opens a one-step flow whose only view is named AssinadorFluxoAssinantes. Its IDNext of null
    /// makes that step both the first and the last.
    /// </summary>
    public class AssinadorFluxoAssinantes : IFormularioApolo
    {
        public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, object> parametrosAdicionais)
        {
            // GetConnection holds a delegate, so this lambda captures the connectionString
            // argument and keeps returning it until another Inicializar replaces the delegate.
            ApoloApp.GetConnection = () => { return connectionString; };
            ApoloApp.CodigoUsuario = codUsuario;

            LoadingDialog dialog = new LoadingDialog();

            List<FlowComponentData> componentes = new List<FlowComponentData>();
            componentes.Add(new FlowComponentData
            {
                ID = 1,
                IDFlow = 1,
                IDNext = null,
                Tipo = "FormView",
                Params = "AssinadorFluxoAssinantes"

            });
            // The decision list stays empty, so IDNext links are the only thing joining the steps
            // in this method.
            List<FlowComponentDecisionData> Decisions = new List<FlowComponentDecisionData>();


            // CreateFromData's result is cast straight to Form, so any other return type makes the
            // cast throw InvalidCastException. ShowDialog then blocks this method until the window
            // closes.
            FlowDataFactory factory = new FlowDataFactory();
            ((Form)factory.CreateFromData(componentes, Decisions, parametrosAdicionais)).ShowDialog();
        }

    }

    /// <summary>
    /// CLasse de interopabilidade para UC Finalizar
    /// </summary>
    public class AssinadorConf2 : IFormularioApolo
    {
        /// <summary>
        /// The ApoloApp values are assigned before the factory is created, so they are already in
        /// place when CreateFromData runs.
        /// </summary>
        public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, object> parametrosAdicionais)
        {
            ApoloApp.GetConnection = () => { return connectionString; };
            ApoloApp.CodigoUsuario = codUsuario;

            LoadingDialog dialog = new LoadingDialog();

            List<FlowComponentData> componentes = new List<FlowComponentData>();
            componentes.Add(new FlowComponentData
            {
                ID = 1,
                IDFlow = 1,
                IDNext = 2,
                Tipo = "FormView",
                Params = "ConferenciaQualidade"

            });
            // The first entry's IDNext points to the second, linking ConferenciaQualidade to
            // FinalizaConferencia.
            componentes.Add(new FlowComponentData
            {
                ID = 2,
                IDFlow = 1,
                IDNext = null,
                Tipo = "FormView",
                Params = "FinalizaConferencia"
             });
            List<FlowComponentDecisionData> Decisions = new List<FlowComponentDecisionData>();


            FlowDataFactory factory = new FlowDataFactory();
            ((Form)factory.CreateFromData(componentes, Decisions, parametrosAdicionais)).ShowDialog();
        }

    }



    /// <summary>
    /// Declared without an access modifier, so it is internal to this assembly. It opens a one-step
    /// flow on the ConfigExpedicao view.
    /// </summary>
    class ConfigurarExpedicao : IFormularioApolo
    {
        public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, object> parametrosAdicionais)
        {
            ApoloApp.GetConnection = () => { return connectionString; };
            ApoloApp.CodigoUsuario = codUsuario;

            LoadingDialog dialog = new LoadingDialog();

            List<FlowComponentData> componentes = new List<FlowComponentData>();
            componentes.Add(new FlowComponentData
            {
                ID = 1,
                IDFlow = 1,
                IDNext = null,
                Tipo = "FormView",
                Params = "ConfigExpedicao"

            });


            List<FlowComponentDecisionData> Decisions = new List<FlowComponentDecisionData>();


            FlowDataFactory factory = new FlowDataFactory();
            ((Form)factory.CreateFromData(componentes, Decisions, parametrosAdicionais)).ShowDialog();
        }

    }

    public class CorreicaoFluxo : IFormularioApolo
    {

        /// <summary>
        /// Filled only when no direct correição is found and ApoloApp.CodTipoLotacao is 12 or 22.
        /// On a fresh instance it otherwise stays null. On a reused instance it keeps the list that
        /// an earlier call stored.
        /// </summary>
        public List<Correicao> CorreicaoUnificada { get; private set; }
        public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, object> parametrosAdicionais)
        {
            ApoloApp.GetConnection = () => { return connectionString; };
            ApoloApp.CodigoUsuario = codUsuario;

            LoadingDialog dialog = new LoadingDialog();

            List<FlowComponentData> componentes = new List<FlowComponentData>();
            componentes.Add(new FlowComponentData
            {
                ID = 1,
                IDFlow = 1,
                IDNext = 2,
                Tipo = "FormView",
                Params = "Correicao"

            });
            componentes.Add(new FlowComponentData
            {
                ID = 2,
                IDFlow = 1,
                IDNext = null,
                Tipo = "FormView",
                Params = "RelatorioCorreicao"
            });
            List<FlowComponentDecisionData> Decisions = new List<FlowComponentDecisionData>();


            FlowDataFactory factory = new FlowDataFactory();
            // The window is built before the correição check. On the early return below it has
            // been created but is never shown.
            var janela = factory.CreateFromData(componentes, Decisions, parametrosAdicionais);
            // The lotação passed in is loaded first, because its type decides which code the later
            // lookups use.
            Lotacao lotacao = BizApolo.GetLotacao(codLotacao);
            // Cod_tipo_lotacao is a nullable byte, hence the byte? array; a null type matches
            // neither value and keeps the original code. Example: for a lotação of type 22,
            // codLotacao is replaced by its Cod_Lotacao_Prod before GetCorreicao runs.
            if (new byte?[] { 2, 22 }.Contains(lotacao.Cod_tipo_lotacao))
            {
                codLotacao = lotacao.Cod_Lotacao_Prod;
            }
            Correicao dataCorreicao =BizApolo.GetCorreicao(codLotacao);

            // Fallback path: when no correição exists for the possibly swapped code, a unified
            // list is tried instead.
            if (dataCorreicao == null)
            {
                // This test reads the global ApoloApp.CodTipoLotacao, not the lotacao loaded
                // above. Example: type 22 passes both checks, so the unified lookup also uses the
                // Cod_Lotacao_Prod code.
                if (new byte[] { 12, 22 }.Contains(ApoloApp.CodTipoLotacao))
                {
                    CorreicaoUnificada = BizApolo.GetCorreicaoUnificada(codLotacao);
                }
                // An empty list is treated like null, and only the first entry of a non-empty list
                // is used.
                if (CorreicaoUnificada != null && CorreicaoUnificada.Count() > 0)
                {
                    dataCorreicao = CorreicaoUnificada.FirstOrDefault();
                }

                // Still null means neither lookup found a correição. The user is warned and the
                // method returns without opening the flow.
                if (dataCorreicao == null)
                {
                    MessageBox.Show("Não existe correição ativa para a lotação logada. Antes de incluir registros, será necessário cadastrar os dados da correição?", "Atenção");
                    return;

                }
            }

            ((Form)janela).ShowDialog();
        }

    }

    /// <summary>
    /// Classe de Interopabilidade com o UC Juntar
    /// </summary>
    internal class DocumentosPendentes : IFormularioApolo
    {
        /// <summary>
        /// Four views run in a straight line, IDs 1 to 4, each IDNext naming the following ID. The
        /// chain ends at ControleGerarAndamento, whose IDNext is null.
        /// </summary>
        public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, object> parametrosAdicionais)
        {


            ApoloApp.GetConnection = () => { return connectionString; };
            ApoloApp.CodigoUsuario = codUsuario;

            LoadingDialog dialog = new LoadingDialog();

            var listaParametro = (parametrosAdicionais ?? new Dictionary<string, object>()).Any(x => x.Key.ToLower() == "listaprocesso");

            List<FlowComponentData> componentes = new List<FlowComponentData>();
            componentes.Add(new FlowComponentData
            {
                ID = 1,
                IDFlow = 1,
                IDNext = 2,
                Tipo = "FormView",
                Params = "ControleDocumentosWizard"

            });
            

            componentes.Add(new FlowComponentData
            {
                ID = 2,
                IDFlow = 1,
                IDNext = 3,
                Tipo = "FormView",
                Params = "ControleListaArquivos"
             });
            componentes.Add(new FlowComponentData
            {
                ID = 3,
                IDFlow = 1,
                IDNext = 4,
                Tipo = "FormView",
                Params = "ListaAndamento"
            });
            componentes.Add(new FlowComponentData
            {
                ID = 4,
                IDFlow = 1,
                IDNext = null,
                Tipo = "FormView",
                Params = "ControleGerarAndamento"
            });
            List<FlowComponentDecisionData> Decisions = new List<FlowComponentDecisionData>();


            FlowDataFactory factory = new FlowDataFactory();
            // The owner is looked up from the process main window. NativeWindow.FromHandle returns
            // null when no NativeWindow is registered for that handle, and ShowDialog(null) then
            // picks its owner just as the parameterless overload does.
            var janela = factory.CreateFromData(componentes, Decisions, parametrosAdicionais);
            ((Form)janela).ShowDialog(NativeWindow.FromHandle(System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle));
        }

    }

    public class ExemploFluxo : IFormularioApolo
    {
        public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, object> parametrosAdicionais)
        {
            ApoloApp.GetConnection = () => { return connectionString; };
            ApoloApp.CodigoUsuario = codUsuario;
            // Unlike most classes here, this one also stores codLotacao in ApoloApp.CodigoLotacao.
            ApoloApp.CodigoLotacao = codLotacao;

            LoadingDialog dialog = new LoadingDialog();

            // Three steps run 1 → 2 → 3, and the last one shows the first view again.
            List<FlowComponentData> componentes = new List<FlowComponentData>();
            componentes.Add(new FlowComponentData
            {
                ID = 1,
                IDFlow = 1,
                IDNext = 2,
                Tipo = "FormView",
                Params = "UCExemploFluxo1"

            });
            componentes.Add(new FlowComponentData
            {
                ID = 2,
                IDFlow = 1,
                IDNext = 3,
                Tipo = "FormView",
                Params = "UCExemploFluxo2"
             });
            // The third step reuses UCExemploFluxo1 under a new ID. The distinct ID is what lets
            // step 2's IDNext of 3 name this second visit rather than step 1, since view names may
            // repeat while IDs identify steps.
            componentes.Add(new FlowComponentData
            {
                ID = 3,
                IDFlow = 1,
                IDNext = null,
                Tipo = "FormView",
                Params = "UCExemploFluxo1"
            });
           
            List<FlowComponentDecisionData> Decisions = new List<FlowComponentDecisionData>();


            FlowDataFactory factory = new FlowDataFactory();
            ((Form)factory.CreateFromData(componentes, Decisions, parametrosAdicionais)).ShowDialog();
        }

    }

    /// <summary>
    /// Classe de Interopabilidade com o UC Incluir
    /// </summary>
    public class ExpedicaoCriacao : IFormularioApolo
    {
        public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, object> parametrosAdicionais)
        {
            ApoloApp.GetConnection = () => { return connectionString; };
            ApoloApp.CodigoUsuario = codUsuario;

            LoadingDialog dialog = new LoadingDialog();

            List<FlowComponentData> componentes = new List<FlowComponentData>();
            // Two steps: ControleLista (ID 1) leads through IDNext 2 to ControleTextos, which ends
            // the flow.
            componentes.Add(new FlowComponentData
            {
                ID = 1,
                IDFlow = 1,
                IDNext = 2,
                Tipo = "FormView",
                Params = "ControleLista"
            });
            componentes.Add(new FlowComponentData
            {
                ID = 2,
                IDFlow = 1,
                IDNext = null,
                Tipo = "FormView",
                Params = "ControleTextos"
            });
            

            List<FlowComponentDecisionData> Decisions = new List<FlowComponentDecisionData>();

            FlowDataFactory factory = new FlowDataFactory();
            ((Form)factory.CreateFromData(componentes, Decisions, parametrosAdicionais)).ShowDialog();
        }

    }

    /// <summary>
    /// Classe de Interoperabilidade com Cadastro de Correição do Usuário.
    /// </summary>
    public class CorreicaoUsuario : IFormularioApolo
    {
        public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, object> parametrosAdicionais)
        {
            ApoloApp.GetConnection = () => { return connectionString; };
            ApoloApp.CodigoUsuario = codUsuario;

            LoadingDialog dialog = new LoadingDialog();

            List<FlowComponentData> componentes = new List<FlowComponentData>();
            // CorreicaoAtiva comes first and links through IDNext 2 to CtrlCadastroCorreicao, the
            // closing step.
            componentes.Add(new FlowComponentData
            {
                ID = 1,
                IDFlow = 1,
                IDNext = 2,
                Tipo = "FormView",
                Params = "CorreicaoAtiva"                

            });
            componentes.Add(new FlowComponentData
            {
                ID = 2,
                IDFlow = 1,
                IDNext = null,
                Tipo = "FormView",
                Params = "CtrlCadastroCorreicao"
             });
            List<FlowComponentDecisionData> Decisions = new List<FlowComponentDecisionData>();


            FlowDataFactory factory = new FlowDataFactory();
            ((Form)factory.CreateFromData(componentes, Decisions, parametrosAdicionais)).ShowDialog();
        }

    }
    /// <summary>
    /// Opens a one-step flow on the IndiceCorrecaoMonetaria view, with the same ApoloApp setup as
    /// the other single-view classes.
    /// </summary>
    public class IndiceCorrecaoMonetariaFluxo : IFormularioApolo
    {
        public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, object> parametrosAdicionais)
        {
            ApoloApp.GetConnection = () => { return connectionString; };
            ApoloApp.CodigoUsuario = codUsuario;

            LoadingDialog dialog = new LoadingDialog();

            List<FlowComponentData> componentes = new List<FlowComponentData>();
            componentes.Add(new FlowComponentData
            {
                ID = 1,
                IDFlow = 1,
                IDNext = null,
                Tipo = "FormView",
                Params = "IndiceCorrecaoMonetaria"

            });
            List<FlowComponentDecisionData> Decisions = new List<FlowComponentDecisionData>();


            FlowDataFactory factory = new FlowDataFactory();
            ((Form)factory.CreateFromData(componentes, Decisions, parametrosAdicionais)).ShowDialog();
        }

    }

    /// <summary>
    /// Classe de Interopabilidade com o UC Inventario
    /// </summary>
    public class InventarioFluxo : IFormularioApolo
    {
        /// <summary>
        /// Opens a one-step flow on the Inventario view. It sets only the connection and the user
        /// code in ApoloApp.
        /// </summary>
        public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, object> parametrosAdicionais)
        {
            ApoloApp.GetConnection = () => { return connectionString; };
            ApoloApp.CodigoUsuario = codUsuario;
            

            LoadingDialog dialog = new LoadingDialog();

            List<FlowComponentData> componentes = new List<FlowComponentData>();
            componentes.Add(new FlowComponentData
            {
                ID = 1,
                IDFlow = 1,
                IDNext = null,
                Tipo = "FormView",
                Params = "Inventario"

            });
            List<FlowComponentDecisionData> Decisions = new List<FlowComponentDecisionData>();


            FlowDataFactory factory = new FlowDataFactory();
            ((Form)factory.CreateFromData(componentes, Decisions, parametrosAdicionais)).ShowDialog();
        }

    }

    public class JecrimFluxo : IFormularioApolo
    {
        public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, object> parametrosAdicionais)
        {
            ApoloApp.GetConnection = () => { return connectionString; };
            ApoloApp.CodigoUsuario = codUsuario;

            LoadingDialog dialog = new LoadingDialog();

            // JecrimEntrevistaListar (ID 1) is followed by JecrimEntrevista (ID 2), which ends the
            // chain.
            List<FlowComponentData> componentes = new List<FlowComponentData>();
            componentes.Add(new FlowComponentData
            {
                ID = 1,
                IDFlow = 1,
                IDNext = 2,
                Tipo = "FormView",
                Params = "JecrimEntrevistaListar"

            });
            componentes.Add(new FlowComponentData
            {
                ID = 2,
                IDFlow = 1,
                IDNext = null,
                Tipo = "FormView",
                Params = "JecrimEntrevista"

            });

            List<FlowComponentDecisionData> Decisions = new List<FlowComponentDecisionData>();


            FlowDataFactory factory = new FlowDataFactory();
            ((Form)factory.CreateFromData(componentes, Decisions, parametrosAdicionais)).ShowDialog();
        }

    }

    public class JulgamentoCPC : IFormularioApolo
    {
        public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, object> parametrosAdicionais)
        {
            ApoloApp.GetConnection = () => { return connectionString; };
            ApoloApp.CodigoUsuario = codUsuario;
            ApoloApp.CodigoLotacao = codLotacao;
            // A null Cod_comarca becomes 0 through ??, so CodigoComarca always receives a value.
            // GetParametros runs here, after the connection delegate is set and before the flow is
            // built.
            ApoloApp.CodigoComarca = BizPadroes.GetParametros().Cod_comarca ?? 0;

            LoadingDialog dialog = new LoadingDialog();

            List<FlowComponentData> componentes = new List<FlowComponentData>();


            // Three views in order: ProcessoConcluso, ControleListaJulgamento and
            // ControleAlterarLista, joined by IDNext 2 and 3.
            componentes.Add(new FlowComponentData
            {
                ID = 1,
                IDFlow = 1,
                IDNext = 2,
                Tipo = "FormView",
                Params = "ProcessoConcluso"

            });

            componentes.Add(new FlowComponentData
            {
                ID = 2,
                IDFlow = 1,
                IDNext = 3,
                Tipo = "FormView",
                Params = "ControleListaJulgamento"

            });

            componentes.Add(new FlowComponentData
            {
                ID = 3,
                IDFlow = 1,
                IDNext = null,
                Tipo = "FormView",
                Params = "ControleAlterarLista"

            });

            List<FlowComponentDecisionData> Decisions = new List<FlowComponentDecisionData>();


            FlowDataFactory factory = new FlowDataFactory();
            ((Form)factory.CreateFromData(componentes, Decisions, parametrosAdicionais)).ShowDialog();
        }
    }


    public class MovimentoOutraComarca : IFormularioApolo
    {
        public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, object> parametrosAdicionais)
        {
            ApoloApp.GetConnection = () => { return connectionString; };
            ApoloApp.CodigoUsuario = codUsuario;
            // CodigoLotacao is stored alongside the connection and the user, as in ExemploFluxo
            // and JulgamentoCPC.
            ApoloApp.CodigoLotacao = codLotacao;

            LoadingDialog dialog = new LoadingDialog();

            List<FlowComponentData> componentes = new List<FlowComponentData>();

            componentes.Add(new FlowComponentData
            {
                ID = 1,
                IDFlow = 1,
                IDNext = 2,
                Tipo = "FormView",
                Params = "ExpedicaoComarca"

            });

            componentes.Add(new FlowComponentData
            {
                ID = 2,
                IDFlow = 1,
                IDNext = 3,
                Tipo = "FormView",
                Params = "ControleExpedicao2"

            });

            // IDNext names the next step's ID, here 103, so IDs need not be consecutive. What has
            // to hold is that each non-null IDNext matches an ID in this list. The full chain runs
            // 1 → 2 → 3 → 103 → 104 → 105 → 106.
            componentes.Add(new FlowComponentData
            {
                ID = 3,
                IDFlow = 1,
                IDNext = 103,
                Tipo = "FormView",
                Params = "ListaAndamento"

            });
            componentes.Add(new FlowComponentData
            {
                ID = 103,
                IDFlow = 1,
                IDNext = 104,
                Tipo = "FormView",
                Params = "TextoAndamento"

            });
            componentes.Add(new FlowComponentData
            {
                ID = 104,
                IDFlow = 1,
                IDNext = 105,
                Tipo = "FormView",
                Params = "DetalhesAndamento"

            });
            componentes.Add(new FlowComponentData
            {
                ID = 105,
                IDFlow = 1,
                IDNext = 106,
                Tipo = "FormView",
                Params = "FinalizarAndamento"

            });
            // The closing step has Tipo "Finish" and null Params, unlike the FormView steps, and
            // its null IDNext ends the chain.
            componentes.Add(new FlowComponentData
            {
                ID = 106,
                IDFlow = 1,
                IDNext = null,
                Tipo = "Finish",
                Params = null

            });

            
            List<FlowComponentDecisionData> Decisions = new List<FlowComponentDecisionData>();


            FlowDataFactory factory = new FlowDataFactory();
            ((Form)factory.CreateFromData(componentes, Decisions, parametrosAdicionais)).ShowDialog();
        }
    }

    public class ExpedicaoLote : IFormularioApolo
    {
        public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, object> parametrosAdicionais)
        {
            ApoloApp.GetConnection = () => { return connectionString; };
            ApoloApp.CodigoUsuario = codUsuario;

            LoadingDialog dialog = new LoadingDialog();

            // A null parametrosAdicionais is replaced by an empty dictionary only for this lookup.
            // The factory call below still receives the original reference, which may be null.
            var parametros = parametrosAdicionais ?? new Dictionary<string, object>();
            // Keys are compared through ToLower, so "ListaProcesso" and "LISTAPROCESSO" both
            // match. A dictionary can hold several such spellings as separate keys.
            var listaParametro = parametros.Any(x => x.Key.ToLower() == "listaprocesso");
            // Without a matching key, ListaProtocolos is left untouched, so a list stored by an
            // earlier call stays in place.
            if (listaParametro)
            {
                // FirstOrDefault takes the value of the first matching key in enumeration order.
                // That value must be an IEnumerable whose elements are boxed ints: Cast<int>
                // throws InvalidCastException on a long, for instance, and a null value throws
                // ArgumentNullException. Example: a value of new List<int> { 10, 20 } ends up as a
                // new list { 10, 20 } in ListaProtocolos.
                ApoloApp.ListaProtocolos = parametros.Where(x => x.Key.ToLower() == "listaprocesso").Select(x => ((System.Collections.IEnumerable)x.Value).Cast<int>()).FirstOrDefault().ToList();
            }

            List<FlowComponentData> componentes = new List<FlowComponentData>();
            // ProcessoLista runs first and hands over to ControleExpedicao2, the same view
            // MovimentoOutraComarca uses as its second step.
            componentes.Add(new FlowComponentData
            {
                ID = 1, 
                IDFlow = 1,
                IDNext = 2,
                Tipo = "FormView",
                Params = "ProcessoLista"

            });
            componentes.Add(new FlowComponentData
            {
                ID = 2,
                IDFlow = 1,
                IDNext = null,
                Tipo = "FormView",
                Params = "ControleExpedicao2"
            });
            List<FlowComponentDecisionData> Decisions = new List<FlowComponentDecisionData>();

            // The dialog gets the same main-window owner lookup as in DocumentosPendentes.
            FlowDataFactory factory = new FlowDataFactory();
            ((Form)factory.CreateFromData(componentes, Decisions, parametrosAdicionais)).ShowDialog(NativeWindow.FromHandle(System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle));
        }

    }

}
