using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;
using TALNOBEX.Apolo.Modulos.Expedicao.Biz;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Expedicao
{
    /// <summary>
    /// Remessa do processo a outra comarca: processo, comarca de destino e o formulário do
    /// ofício a expedir nos passos seguintes.
    /// </summary>
    public class ExpedicaoComarca : PassoFluxo
    {
        private TextBox txtProtocolo;
        private ComboBox cbComarca, cbFormulario;

        public ExpedicaoComarca()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Controls.Remove(Grade);
            txtProtocolo = Texto("Protocolo", 90);
            Quebra();
            cbComarca = Combo("Comarca de destino", null, "CodigoComarca", "DescComarca", 300);
            Quebra();
            cbFormulario = Combo("Formulário", null, "IDExpedicaoFormulario", "Nome", 400);
        }

        protected override void Carregar()
        {
            BaseForm.Titulo = "Movimentação para Outra Comarca";
            if (cbComarca.DataSource != null) return;
            cbComarca.DataSource = BizExpedicao.GetListaComarcas();
            cbFormulario.DataSource = BizExpedicao.GetFormularios();
            int protocolo = Context.GetValue<int>("Protocolo");
            if (protocolo > 0) txtProtocolo.Text = protocolo.ToString();
        }

        protected override bool Avancar()
        {
            int protocolo = Numero(txtProtocolo);
            if (!Exigir(protocolo > 0 && BizProcesso.GetProcesso(protocolo) != null, "Processo não encontrado.")) return false;
            if (!Exigir(cbComarca.SelectedItem != null && cbFormulario.SelectedValue != null, "Escolha a comarca e o formulário.")) return false;
            Context.SetValue("Protocolo", protocolo);
            Context.SetValue("codigoProcesso", protocolo);
            Context.SetValue("codigoFormulario", (int)cbFormulario.SelectedValue);
            Context.SetValue("ComarcaDestino", cbComarca.SelectedItem);
            Context.SetValue("TextoAndamento", "Processo remetido à Comarca de " + cbComarca.Text + ".");
            return true;
        }
    }
}
