using System.Linq;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;
using TALNOBEX.Apolo.Modulos.Expedicao.Biz;
using System.Windows.Forms;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Expedicao
{
    /// <summary>
    /// Processos da expedição em lote (ApoloApp.ListaProtocolos) e o formulário a expedir;
    /// avançar leva à expedição só os processos selecionados.
    /// </summary>
    public class ProcessoLista : PassoFluxo
    {
        private ComboBox cbFormulario;

        public ProcessoLista()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            cbFormulario = Combo("Formulário", null, "IDExpedicaoFormulario", "Nome", 400);
        }

        protected override void Carregar()
        {
            BaseForm.Titulo = "Expedição em Lote";
            BaseForm.Subtitulo = "Selecione os processos e o formulário";
            if (cbFormulario.DataSource == null)
                cbFormulario.DataSource = BizExpedicao.GetFormularios();
            var protocolos = (ApoloApp.ListaProtocolos ?? Enumerable.Empty<int>()).ToArray();
            Grade.DataSource = BizProcesso.GetProcessos(protocolos).Select(p => new { p.Protocolo, p.NumeroUnico, p.Cod_lotacao, p.Virtual }).ToList();
            Grade.SelectAll();
        }

        protected override bool Avancar()
        {
            var protocolos = Grade.SelectedRows.Cast<DataGridViewRow>().Select(r => (int)r.Cells["Protocolo"].Value).ToList();
            if (!Exigir(protocolos.Count > 0 && cbFormulario.SelectedValue != null, "Selecione os processos e o formulário.")) return false;
            ApoloApp.ListaProtocolos = protocolos;
            ApoloApp.ExpedindoEmLote = true;
            Context.SetValue("codigoFormulario", (int)cbFormulario.SelectedValue);
            Context.SetValue("codigoProcesso", protocolos.First());
            return true;
        }
    }
}
