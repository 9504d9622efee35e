using System.Windows.Forms;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Exemplo
{
    /// <summary>
    /// Passo de exemplo: guarda um texto no contexto do fluxo para o passo seguinte.
    /// </summary>
    public class UCExemploFluxo1 : PassoFluxo
    {
        private TextBox txtTexto;

        public UCExemploFluxo1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This step shows only the text box, so the grid is removed.
        /// </summary>
        private void InitializeComponent()
        {
            Controls.Remove(Grade);
            txtTexto = Texto("Texto", 300);
        }

        protected override void Carregar()
        {
            BaseForm.Titulo = "Exemplo de Fluxo - Passo 1";
            BaseForm.Subtitulo = "Lotação " + ApoloApp.CodigoLotacao;
            // Shows the text kept by Avancar when the user comes back to this step.
            txtTexto.Text = Context.GetValue<string>("Exemplo");
        }

        protected override bool Avancar()
        {
            Context.SetValue("Exemplo", txtTexto.Text);
            return true;
        }
    }
}
