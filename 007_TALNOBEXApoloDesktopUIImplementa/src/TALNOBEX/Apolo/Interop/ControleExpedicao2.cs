/*
 * Hosts the expedition header, main area and footer as one wizard step. LoadControl chooses batch
 * or single-process expedition from ApoloApp state and resets the child controls. It then loads
 * the process, copies the context's string values into the expedition's predefined fields and
 * finally preselects a form. UnloadControl clears the batch flag so the next entry starts as a
 * single expedition.
 */
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Enum;
using TALNOBEX.Apolo.Interop.Expedicao;
using TALNOBEX.Apolo.Interop.Expedicao.ControlesUI;
using TALNOBEX.Apolo.Modulos.Expedicao.Enum;
using WizardFlow;
using WizardFlow.Core;

namespace TALNOBEX.Apolo.Interop
{
    /// <summary>
    /// Passo de expedição dos fluxos: a tela de expedição dentro do assistente. Do contexto lê
    /// "codigoProcesso" e "codigoFormulario"; os demais valores de texto do contexto (Assunto,
    /// Destinatario...) entram como campos pré-definidos.
    /// </summary>
    public class ControleExpedicao2 : UserControl, IFlowUserControl
    {
        private CabecalhoExpedicao cabecalhoExpedicao1;
        private MainExpedicao expedicao1;
        private RodapeExpedicao rodapeExpedicao1;

        public ControleExpedicao2()
        {
            InitializeComponent();
        }

        public Control Control
        {
            get { return this; }
        }

        public WizardBaseForm BaseForm { get; set; }

        public FlowContext Context { get; set; }

        public void LoadControl(FlowContext context)
        {
            BaseForm.Titulo = "Expedição de Documentos";

            // A expedição em lote (passo ProcessoLista) deixa os processos escolhidos em
            // ApoloApp.ListaProtocolos com ApoloApp.ExpedindoEmLote.
            ApoloApp.TipoExpedicao = ApoloApp.ExpedindoEmLote && ApoloApp.ListaProtocolos != null && ApoloApp.ListaProtocolos.Count > 1
                ? TipoExpedicao.EXPEDICAO_LOTE : TipoExpedicao.EXPEDICAO_PROCESSO;

            // The reset comes before loading because it clears the header's protocol and form
            // list, which CarregaProcesso then fills again.
            ExpedicaoControleFactory.AlterarEstado(Controls, EstadoFormulario.ExpedirDocumentos);

            int protocolo = Context.GetValue<int>("codigoProcesso");
            // A batch takes its processes from ApoloApp.ListaProtocolos. Otherwise a
            // codigoProcesso of zero or less returns early, which skips the predefined fields and
            // the form choice.
            if (ApoloApp.TipoExpedicao == TipoExpedicao.EXPEDICAO_LOTE)
                ExpedicaoControleFactory.CarregaProcesso(Controls);
            else if (protocolo > 0)
                ExpedicaoControleFactory.CarregaProcesso(Controls, protocolo);
            else
                return;

            foreach (var valor in Context.Global.Where(x => x.Value is string))
                ApoloApp.bOExpedidor.CamposPreDefinidos[valor.Key] = (string)valor.Value;

            // The form is picked only after the process is loaded, because the header's combo gets
            // its list in CarregaProcesso.
            int idFormulario = Context.GetValue<int>("codigoFormulario");
            if (idFormulario > 0)
                cabecalhoExpedicao1.SelecionarFormulario(idFormulario);
        }

        public void UnloadControl()
        {
            ApoloApp.ExpedindoEmLote = false;
        }

        private void InitializeComponent()
        {
            rodapeExpedicao1 = new RodapeExpedicao();
            expedicao1 = new MainExpedicao();
            cabecalhoExpedicao1 = new CabecalhoExpedicao();
            SuspendLayout();
            // 
            // rodapeExpedicao1
            // 
            rodapeExpedicao1.Dock = DockStyle.Bottom;
            rodapeExpedicao1.Name = "rodapeExpedicao1";
            rodapeExpedicao1.WorkingAsWizard = true;
            // 
            // expedicao1
            // 
            expedicao1.Dock = DockStyle.Fill;
            expedicao1.Name = "expedicao1";
            expedicao1.WorkingAsWizard = true;
            // 
            // cabecalhoExpedicao1
            // 
            cabecalhoExpedicao1.Dock = DockStyle.Top;
            cabecalhoExpedicao1.Name = "cabecalhoExpedicao1";
            cabecalhoExpedicao1.WorkingAsWizard = true;
            // 
            // ControleExpedicao2
            // 
            Controls.Add(expedicao1);
            Controls.Add(rodapeExpedicao1);
            Controls.Add(cabecalhoExpedicao1);
            Name = "ControleExpedicao2";
            Size = new System.Drawing.Size(857, 608);
            ResumeLayout(false);
        }
    }
}
