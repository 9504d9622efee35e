using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Assinaturas
{
    /// <summary>
    /// Documentos expedidos e assinados na lotação que aguardam a conferência de qualidade;
    /// "Conferir" leva os selecionados à finalização.
    /// </summary>
    public class ConferenciaQualidade : PassoFluxo
    {
        public ConferenciaQualidade()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Botao("Conferir selecionados", () => { if (Avancar()) { BaseForm.Flow.Next(GetType(), typeof(FinalizaConferencia)); BaseForm.ConfigureLayout(); } });
            Botao("Atualizar", Carregar);
        }

        protected override void Carregar()
        {
            BaseForm.Titulo = "Conferência de Qualidade";
            BaseForm.Subtitulo = "Selecione os documentos a conferir";
            var dc = new SQLMandadosDataContext(ApoloApp.GetConnection());
            Grade.DataSource = dc.ExpedicaoDocumentos.Where(d => d.Cod_lotacao == ApoloApp.CodigoLotacao && d.CodUsuarioAssinou != null && d.CodUsuarioConferencia == null)
                .OrderBy(d => d.DataExpedicao)
                .Select(d => new { d.IDExpedicaoDocumento, d.Protocolo, d.Processo.NumeroUnico, d.DataExpedicao, Formulario = d.ExpedicaoFormulario.Nome, d.NumeroOficio })
                .ToList();
        }

        protected override bool Avancar()
        {
            var documentos = Grade.SelectedRows.Cast<DataGridViewRow>().Select(r => (int)r.Cells["IDExpedicaoDocumento"].Value).ToList();
            if (!Exigir(documentos.Count > 0, "Selecione os documentos.")) return false;
            Context.SetValue("DocumentosConferencia", documentos);
            return true;
        }
    }
}
