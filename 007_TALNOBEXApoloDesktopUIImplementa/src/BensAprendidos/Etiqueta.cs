using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;
using TALNOBEX.Apolo.Lib.Helper;
using TALNOBEX.Apolo.Model.BensApreendidos;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.BensAprendidos
{
    /// <summary>
    /// Reimpressão de etiquetas de bens apreendidos pelo código do bem, na impressora
    /// parametrizada.
    /// </summary>
    public class Etiqueta : PassoFluxo
    {
        private readonly BizBensApreendidosProcesso biz = new BizBensApreendidosProcesso();
        private readonly List<EtiquetaDTO> etiquetas = new List<EtiquetaDTO>();
        private TextBox txtCodigo;

        public Etiqueta()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            txtCodigo = Texto("Código do bem", 100);
            Botao("Adicionar", Adicionar);
            Botao("Remover", () => { etiquetas.Remove(Atual<EtiquetaDTO>()); Mostrar(); });
            Botao("Imprimir", Imprimir);
        }

        protected override void Carregar()
        {
            BaseForm.Titulo = "Etiquetas de Bens Apreendidos";
        }

        private void Adicionar()
        {
            var etiqueta = biz.ObterBemPorCodigoParaEtiqueta(Numero(txtCodigo));
            if (!Exigir(etiqueta != null, "Bem não encontrado.")) return;
            etiquetas.Add(etiqueta);
            Mostrar();
            txtCodigo.Clear();
        }

        private void Mostrar()
        {
            Grade.DataSource = null;
            Grade.DataSource = etiquetas.ToList();
        }

        private void Imprimir()
        {
            if (!Exigir(etiquetas.Count > 0, "Adicione os bens.")) return;
            var impressao = etiquetas.Select(x => new BensApreendidosEtiqueta { Codigo = x.Codigo.ToString(), Indiciado = x.Destinatario ?? "", NomeBemApreendido = x.Descricao }).ToList();
            RawPrinterHelper.ImprimirEtiquetaBensApreendidos(impressao, biz.ObterNomeImpressora());
        }
    }
}
