using System;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;
using TALNOBEX.Apolo.Model.BensApreendidos;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.BensAprendidos
{
    /// <summary>
    /// Cadastro (ou edição, quando o contexto traz "BemOficio") de um bem apreendido no ofício
    /// em edição; salvar volta à tela do ofício.
    /// </summary>
    public class BemOficioCadastro : PassoFluxo
    {
        private readonly BizBensApreendidosProcesso biz = new BizBensApreendidosProcesso();
        private BensApreendidosItem bem;
        private TextBox txtDescricao, txtDetalhe, txtLocalizacao;
        private ComboBox cbCategoria;
        private NumericUpDown nudQuantidade;

        public BemOficioCadastro()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Controls.Remove(Grade);
            txtDescricao = Texto("Descrição", 400);
            Quebra();
            cbCategoria = Combo("Categoria", null, "Id", "Value");
            txtDetalhe = Texto("Detalhe", 200);
            Quebra();
            nudQuantidade = Campo("Quantidade", new NumericUpDown { Minimum = 1, Maximum = 100000 }, 70);
            txtLocalizacao = Texto("Localização", 250);
            Quebra();
            Botao("Salvar", Salvar);
            Botao("Cancelar", Voltar);
        }

        protected override void Carregar()
        {
            BaseForm.MostrarRodape = false;
            if (cbCategoria.DataSource == null)
                cbCategoria.DataSource = biz.ValuesList()["Categoria"];
            bem = Context.GetValue<BensApreendidosItem>("BemOficio") ?? new BensApreendidosItem { Quantidade = 1 };
            BaseForm.Titulo = bem.BensApreendidosItemID == 0 ? "Cadastrar Bem Apreendido" : "Editar Bem Apreendido " + bem.Codigo;
            txtDescricao.Text = bem.Descricao;
            txtDetalhe.Text = bem.CategoriaDetalhe;
            nudQuantidade.Value = Math.Max(1, bem.Quantidade);
            txtLocalizacao.Text = bem.Localizacao;
            if (bem.BensApreendidosVLCategoriaID != null)
                cbCategoria.SelectedValue = bem.BensApreendidosVLCategoriaID.Value;
        }

        private void Salvar()
        {
            if (!Exigir(txtDescricao.Text.Trim().Length > 0, "Informe a descrição do bem.")) return;
            bem.Descricao = txtDescricao.Text.Trim();
            bem.CategoriaDetalhe = txtDetalhe.Text.Trim();
            bem.BensApreendidosVLCategoriaID = Convert.ToInt32(cbCategoria.SelectedValue);
            bem.Quantidade = (int)nudQuantidade.Value;
            bem.QuantidadeAtualizada = bem.Quantidade;
            bem.Localizacao = txtLocalizacao.Text.Trim();
            if (bem.BensApreendidosItemID == 0)
            {
                var oficio = Context.GetValue<BensApreendidosMovimento>("Oficio");
                var processo = Context.GetValue<BensApreendidosProcesso>("BensApreendidosProcesso");
                if (!Exigir(oficio != null && oficio.BensApreendidosMovimentoID > 0, "Salve o ofício antes de cadastrar bens.")) return;
                bem.BensApreendidosProcessoID = processo.BensApreendidosProcessoID;
                bem.BensApreendidosProcessoGUID = processo.BensApreendidosProcessoGUID;
                bem.Codigo = biz.ObterCodigoItem();
                bem.DataCadastro = DateTime.Now;
                bem.Encaminhado = false;
                biz.AdicionarBem(bem, new BensApreendidosMovimentoItem { BensApreendidosMovimentoID = oficio.BensApreendidosMovimentoID, BensApreendidosMovimentoGUID = oficio.BensApreendidosMovimentoGUID, BensApreendidosItemGUID = bem.BensApreendidosItemGUID });
            }
            else
                biz.AtualizarBem(bem);
            MessageBox.Show("Bem gravado com sucesso.", "Informação");
            Voltar();
        }

        /// <summary>Volta à tela do ofício que abriu este cadastro.</summary>
        private void Voltar()
        {
            Context.SetValue("BemOficio", null);
            BaseForm.Flow.Prev();
            BaseForm.ConfigureLayout();
        }
    }
}
