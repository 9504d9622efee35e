using System.Windows.Forms;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Exemplo
{
    /// <summary>
    /// Passo de exemplo: mostra o texto que o passo anterior deixou no contexto.
    /// </summary>
    public class UCExemploFluxo2 : PassoFluxo
    {
        private Label lblTexto;

        public UCExemploFluxo2()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Controls.Remove(Grade);
            lblTexto = Campo(null, new Label { AutoSize = true }, 300);
        }

        protected override void Carregar()
        {
            BaseForm.Titulo = "Exemplo de Fluxo - Passo 2";
            lblTexto.Text = "Texto do passo 1: " + Context.GetValue<string>("Exemplo");
        }
    }
}
