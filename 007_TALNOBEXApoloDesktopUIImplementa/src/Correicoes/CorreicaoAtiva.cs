using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;
using CorreicaoDados = TALNOBEX.Apolo.Core.Data.Correicao;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Correicoes
{
    /// <summary>
    /// Correições da lotação: avançar edita a selecionada, "Nova" cadastra outra e "Encerrar"
    /// fecha a selecionada.
    /// </summary>
    public class CorreicaoAtiva : PassoFluxo
    {
        public CorreicaoAtiva()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Nova correição puts a blank correição for the lotação in the context and jumps straight
        /// to the cadastro step, skipping Avancar.
        /// </summary>
        private void InitializeComponent()
        {
            Botao("Nova correição", () => { Context.SetValue("Correicao", new CorreicaoDados { Cod_lotacao = ApoloApp.CodigoLotacao }); Seguir(); });
            Botao("Encerrar", Encerrar);
        }

        protected override void Carregar()
        {
            BaseForm.Titulo = "Correições da Lotação";
            BaseForm.Subtitulo = "Selecione a correição e avance para alterá-la";
            Grade.DataSource = BizCorreicao.GetCorreicoes(ApoloApp.CodigoLotacao);
        }

        private void Encerrar()
        {
            var correicao = Atual<CorreicaoDados>();
            // Only a correição without Data_fim can be closed; an empty selection gets the same
            // message.
            if (!Exigir(correicao != null && correicao.Data_fim == null, "Selecione uma correição em andamento.")) return;
            if (MessageBox.Show("Encerrar a correição " + correicao.Portaria + "?", "Confirmação", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            BizCorreicao.EncerrarCorreicao(correicao.Numero_correicao);
            // Reloads the grid after closing.
            Carregar();
        }

        protected override bool Avancar()
        {
            var correicao = Atual<CorreicaoDados>();
            if (!Exigir(correicao != null, "Selecione uma correição.")) return false;
            // The cadastro step and Correicao.Ativa read this key, so the selected correição takes
            // the place of the lotação default.
            Context.SetValue("Correicao", correicao);
            return true;
        }

        private void Seguir()
        {
            BaseForm.Flow.Next(GetType(), typeof(CtrlCadastroCorreicao));
            BaseForm.ConfigureLayout();
        }
    }
}
