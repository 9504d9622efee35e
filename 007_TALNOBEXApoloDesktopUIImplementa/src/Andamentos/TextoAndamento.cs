using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Andamentos
{
    /// <summary>
    /// Texto (descrição da ocorrência) do andamento do fluxo.
    /// </summary>
    public class TextoAndamento : PassoFluxo
    {
        private TextBox txtTexto;
        private Andamento andamento;

        public TextoAndamento()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            txtTexto = Memo();
        }

        protected override void Carregar()
        {
            andamento = Context.GetValue<Andamento>("tAndamento");
            BaseForm.Titulo = "Texto do Andamento";
            BaseForm.Subtitulo = "Digite o texto do andamento";
            txtTexto.Text = andamento.Descricao_ocorrencia ?? Context.GetValue<string>("TextoAndamento");
        }

        protected override bool Avancar()
        {
            if (!Exigir(txtTexto.Text.Trim().Length > 0, "Digite o texto do andamento.")) return false;
            andamento.Descricao_ocorrencia = txtTexto.Text.Trim();
            return true;
        }
    }
}
