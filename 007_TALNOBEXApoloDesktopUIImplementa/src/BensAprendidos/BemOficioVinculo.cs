using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;
using TALNOBEX.Apolo.Model.BensApreendidos;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.BensAprendidos
{
    /// <summary>
    /// Vincula ao ofício em edição bens já cadastrados que ainda não estão nele.
    /// </summary>
    public class BemOficioVinculo : PassoFluxo
    {
        private readonly BizBensApreendidosProcesso biz = new BizBensApreendidosProcesso();
        private BensApreendidosMovimento oficio;

        public BemOficioVinculo()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Botao("Vincular selecionados", Vincular);
            Botao("Cancelar", Voltar);
        }

        protected override void Carregar()
        {
            BaseForm.MostrarRodape = false;
            BaseForm.Titulo = "Vincular Bem Existente ao Ofício";
            oficio = Context.GetValue<BensApreendidosMovimento>("Oficio");
            Grade.DataSource = biz.ObterBensNaoVinculadosAoMovimentoOficio(oficio.BensApreendidosMovimentoID);
        }

        private void Vincular()
        {
            var bens = Marcados<BensApreendidosItem>();
            if (!Exigir(bens.Count > 0, "Selecione os bens a vincular.")) return;
            biz.VincularBem(bens.Select(b => new BensApreendidosMovimentoItem { BensApreendidosMovimentoID = oficio.BensApreendidosMovimentoID, BensApreendidosItemID = b.BensApreendidosItemID, BensApreendidosMovimentoGUID = oficio.BensApreendidosMovimentoGUID, BensApreendidosItemGUID = b.BensApreendidosItemGUID }).ToList());
            MessageBox.Show("Bens vinculados com sucesso.", "Informação");
            Voltar();
        }

        private void Voltar()
        {
            BaseForm.Flow.Prev();
            BaseForm.ConfigureLayout();
        }
    }
}
