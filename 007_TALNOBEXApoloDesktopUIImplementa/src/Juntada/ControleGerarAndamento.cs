/*
 * Creates a joining andamento or reuses an existing one, then links the chosen document to it.
 * Carregar reads the andamento from the flow context. A Chave_ocorrencia of 0 means a new
 * andamento, which makes type and text editable; otherwise both stay read-only. Avancar inserts a
 * new andamento first, then links the document stored under IdDocumento.
 */
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Juntada
{
    /// <summary>
    /// Gera (ou usa o andamento escolhido) e junta nele o documento; finalizar grava.
    /// </summary>
    public class ControleGerarAndamento : PassoFluxo
    {
        private ComboBox cbTipo;
        private TextBox txtTexto;
        private Andamento andamento;

        public ControleGerarAndamento()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            cbTipo = Combo("Tipo de andamento", null, "Cod_tipo_andamento", "Tipo_andamento", 350);
            txtTexto = Memo();
        }

        protected override void Carregar()
        {
            andamento = Context.GetValue<Andamento>("tAndamento");
            BaseForm.Titulo = andamento.Chave_ocorrencia == 0 ? "Gerar Andamento de Juntada" : "Juntar ao Andamento";
            if (cbTipo.DataSource == null)
                cbTipo.DataSource = BizPadroes.GetTipoDeAndamento();
            if (andamento.Cod_tipo_andamento != null)
                cbTipo.SelectedValue = andamento.Cod_tipo_andamento.Value;
            // Type and text are editable only for a new andamento.
            cbTipo.Enabled = txtTexto.Enabled = andamento.Chave_ocorrencia == 0;
            // An existing description takes priority; otherwise the default text from the document
            // step is shown.
            txtTexto.Text = andamento.Descricao_ocorrencia ?? Context.GetValue<string>("TextoAndamento");
        }

        protected override bool Avancar()
        {
            if (andamento.Chave_ocorrencia == 0)
            {
                andamento.Cod_tipo_andamento = (int)cbTipo.SelectedValue;
                andamento.Descricao_ocorrencia = txtTexto.Text.Trim();
                andamento.Confirmado = true;
                int chave = BizAndamento.InsertOrUpdateAndamento(andamento);
                // A zero key from the insert stops the flow on this step without linking the
                // document.
                if (chave == 0) return false;
                // O front end lê a chave do andamento gerado pelo App.GetChaveGerada.
                ApoloApp.ChaveAndamento = () => chave;
            }
            BizApolo.VincularDocumentosPEA(andamento.Chave_ocorrencia, Context.GetValue<int>("IdDocumento"));
            MessageBox.Show("Documento juntado com sucesso.", "Informação");
            return true;
        }
    }
}
