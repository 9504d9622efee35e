using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;
using TALNOBEX.Apolo.Model.JECRIM;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.JECRIM
{
    /// <summary>
    /// Lista as entrevistas do JECRIM; avançar abre a selecionada, "Nova" abre uma em branco.
    /// </summary>
    public class JecrimEntrevistaListar : PassoFluxo
    {
        private readonly BizJecrim bizJecrim = new BizJecrim();
        private TextBox txtFiltro;
        private NumericUpDown nudPagina;

        public JecrimEntrevistaListar()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            txtFiltro = Texto("Nome / código", 220);
            nudPagina = Campo("Página", new NumericUpDown { Minimum = 1, Maximum = 100000 }, 60);
            Botao("Pesquisar", Pesquisar);
            Botao("Nova entrevista", () => Abrir(new JecrimEntrevistaInicial()));
        }

        protected override void Carregar()
        {
            BaseForm.Titulo = "Entrevistas JECRIM";
            BaseForm.Subtitulo = "Selecione a entrevista e avance para editá-la";
            Pesquisar();
        }

        private void Pesquisar()
        {
            Grade.DataSource = bizJecrim.Listar(txtFiltro.Text, (int)nudPagina.Value);
        }

        protected override bool Avancar()
        {
            var item = Atual<JecrimItemList>();
            if (!Exigir(item != null, "Selecione uma entrevista."))
                return false;
            Context.SetValue("JecrimEntrevistaInicial", bizJecrim.Find(item.EntrevistaInicialID));
            return true;
        }

        private void Abrir(JecrimEntrevistaInicial entrevista)
        {
            Context.SetValue("JecrimEntrevistaInicial", entrevista);
            BaseForm.Flow.Next(GetType(), typeof(JecrimEntrevista));
            BaseForm.ConfigureLayout();
        }
    }
}
