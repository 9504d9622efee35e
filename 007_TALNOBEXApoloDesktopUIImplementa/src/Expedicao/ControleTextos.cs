using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;
using TALNOBEX.Apolo.Modulos.Expedicao.Biz;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Expedicao
{
    /// <summary>
    /// Textos genéricos da lotação para cada campo do formulário escolhido: incluir, alterar e
    /// desativar (BizExpedicao3).
    /// </summary>
    public class ControleTextos : PassoFluxo
    {
        private ComboBox cbCampo;
        private CheckBox ckCompartilhar;
        private readonly TextBox txtTexto = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Bottom, Height = 120 };
        /// <summary>
        /// Null while writing a new text; set from the clicked row when editing an existing one.
        /// </summary>
        private int? idTexto;

        public ControleTextos()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            cbCampo = Combo("Campo", null, "Key", "Value", 300);
            ckCompartilhar = Marca("Compartilhar com as outras lotações");
            Quebra();
            Botao("Novo", () => { idTexto = null; txtTexto.Clear(); });
            Botao("Salvar", Salvar);
            Botao("Desativar", Desativar);
            Controls.Add(txtTexto);
            cbCampo.SelectionChangeCommitted += (s, e) => Executar(Listar);
            Grade.CellClick += (s, e) => Editar();
        }

        protected override void Carregar()
        {
            var formulario = Context.GetValue<ListaNovoCPC>("Formulario");
            BaseForm.Titulo = "Textos - " + formulario.Nome;
            cbCampo.DataSource = BizExpedicao.GetCamposExpedicao(formulario.IDExpedicaoFormulario).ToList();
            Listar();
        }

        private void Listar()
        {
            // Changing the campo or reloading always drops the text being edited and starts a new
            // one.
            idTexto = null;
            txtTexto.Clear();
            // Shared texts from other lotações are included; a text with no CodLotacao counts as
            // shared. Editar reads these column names back, so they must not change.
            Grade.DataSource = cbCampo.SelectedValue == null ? null : BizExpedicao3.GetTextos(ApoloApp.CodigoLotacao, (int)cbCampo.SelectedValue, IncluirCompartilhadas: true)
                .Select(x => new { x.IDExpedicaoTextoGenerico, Texto = BizExpedicao3.GetTextoPlano(x.Conteudo), x.Ativo, Compartilhado = x.CodLotacao == null, x.CodLotacaoCriou, x.DataCriacao }).ToList();
        }

        private void Editar()
        {
            if (Grade.CurrentRow == null) return;
            idTexto = (int)Grade.CurrentRow.Cells["IDExpedicaoTextoGenerico"].Value;
            txtTexto.Text = (string)Grade.CurrentRow.Cells["Texto"].Value;
            ckCompartilhar.Checked = (bool)Grade.CurrentRow.Cells["Compartilhado"].Value;
        }

        private void Salvar()
        {
            if (!Exigir(cbCampo.SelectedValue != null && txtTexto.Text.Trim().Length > 0, "Escolha o campo e digite o texto.")) return;
            Mostrar(BizExpedicao3.SalvarTextoGenerico(ApoloApp.CodigoLotacao, ApoloApp.CodigoUsuario, (int)cbCampo.SelectedValue, txtTexto.Text.Trim(), ckCompartilhar.Checked, true, idTexto));
        }

        private void Desativar()
        {
            if (!Exigir(idTexto != null, "Selecione um texto.")) return;
            Mostrar(BizExpedicao3.DesativarTextoGenerico(idTexto));
        }

        private void Mostrar(ResultadoSalvarTextoGenerico resultado)
        {
            // A failure message takes precedence over the result code.
            MessageBox.Show(resultado.ExceptionGerada ?? resultado.EnumSalvar.ToString(), "Informação");
            Listar();
        }
    }
}
