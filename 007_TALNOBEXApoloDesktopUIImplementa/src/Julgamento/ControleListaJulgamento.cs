/*
 * Shows the lotação's judgment list and hands the selected entry to the next step under the
 * ListaJulgamento key, which ControleAlterarLista reads.
 */
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Julgamento
{
    /// <summary>
    /// Lista de julgamento (ordem cronológica) da lotação; avançar altera o processo
    /// selecionado.
    /// </summary>
    public class ControleListaJulgamento : PassoFluxo
    {
        public ControleListaJulgamento()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The refresh button first rebuilds the concluded-process list for the lotação, then calls
        /// Carregar to reload the grid.
        /// </summary>
        private void InitializeComponent()
        {
            Botao("Atualizar lista", () => { BizProcessoJulgamento.AtualizaListaConclusos(ApoloApp.CodigoLotacao); Carregar(); });
        }

        protected override void Carregar()
        {
            BaseForm.Titulo = "Lista de Julgamento";
            BaseForm.Subtitulo = "Selecione o processo e avance para alterar sua posição na lista";
            Grade.DataSource = BizProcessoJulgamento.GetListaProcessoJulgamento(ApoloApp.CodigoComarca, ApoloApp.CodigoLotacao);
        }

        protected override bool Avancar()
        {
            var item = Atual<ListaJulgamento>();
            // Advancing without a selection shows the message and keeps the user on this step.
            if (!Exigir(item != null, "Selecione um processo da lista.")) return false;
            Context.SetValue("ListaJulgamento", item);
            return true;
        }
    }
}
