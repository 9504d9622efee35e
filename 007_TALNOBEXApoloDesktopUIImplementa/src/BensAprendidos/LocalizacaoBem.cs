using System.Collections.Generic;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;
using TALNOBEX.Apolo.Model.BensApreendidos;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.BensAprendidos
{
    /// <summary>
    /// Consulta o bem pelo código e grava sua nova localização.
    /// </summary>
    public class LocalizacaoBem : PassoFluxo
    {
        private readonly BizBensApreendidosProcesso biz = new BizBensApreendidosProcesso();
        private TextBox txtCodigo, txtLocalizacao;

        public LocalizacaoBem()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            txtCodigo = Texto("Código do bem", 100);
            Botao("Consultar", () => Consultar());
            Quebra();
            txtLocalizacao = Texto("Nova localização", 300);
            Botao("Salvar", Salvar);
        }

        protected override void Carregar()
        {
            BaseForm.Titulo = "Localização de Bem Apreendido";
        }

        private EtiquetaDTO Consultar()
        {
            var bem = biz.ObterBemPorCodigoParaEtiqueta(Numero(txtCodigo));
            Grade.DataSource = bem == null ? null : new List<EtiquetaDTO> { bem };
            Exigir(bem != null, "Bem não encontrado.");
            return bem;
        }

        private void Salvar()
        {
            if (!Exigir(txtLocalizacao.Text.Trim().Length > 0, "Informe a localização.")) return;
            var bem = Consultar();
            if (bem == null) return;
            biz.AdicionarLocalizcaoBem(txtLocalizacao.Text.Trim(), bem.Codigo);
            Consultar();
            MessageBox.Show("Localização gravada.", "Informação");
        }
    }
}
