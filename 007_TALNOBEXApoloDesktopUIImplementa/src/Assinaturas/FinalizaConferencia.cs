using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;
using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo.Modulos.Expedicao.Relatorio;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Assinaturas
{
    /// <summary>
    /// Conclui a conferência dos documentos escolhidos: lança o andamento de cada um com o
    /// texto do documento (BizMandado.ConcluirConferenciaQualidade).
    /// </summary>
    public class FinalizaConferencia : PassoFluxo
    {
        private List<ListaDocumentosConferencia> documentos;
        private CheckBox ckImprensa;

        public FinalizaConferencia()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            ckImprensa = Marca("Publicar na imprensa");
        }

        protected override void Carregar()
        {
            BaseForm.Titulo = "Finalizar Conferência";
            BaseForm.Subtitulo = "Confira e finalize";
            documentos = (Context.GetValue<List<int>>("DocumentosConferencia") ?? new List<int>()).Select(BizMandado.GetDocumento).Where(d => d != null).ToList();
            Grade.DataSource = documentos.Select(d => new { d.IDExpedicaoDocumento, d.Protocolo, d.NumeroUnico, d.TipoFormulario, d.Nome_usuario, d.DataExpedicao }).ToList();
        }

        protected override bool Avancar()
        {
            if (!Exigir(documentos.Count > 0, "Nenhum documento a conferir.")) return false;
            foreach (var documento in documentos)
            {
                string texto = new RelatorioWord(documento.IDExpedicaoDocumento).DocumentoTxt();
                var anexo = BizMandado.GetDocumentoAnexo(documento.ChaveCumprimento ?? 0, documento.IDExpedicaoDocumento).FirstOrDefault();
                byte[] binarioAssinado = null;
                BizMandado.ConcluirConferenciaQualidade(documento, ApoloApp.CodigoLotacao, texto, true, 0, "", ckImprensa.Checked, anexo == null ? 0 : anexo.Id_anexo, ref binarioAssinado, false);
            }
            MessageBox.Show(documentos.Count + " documento(s) conferido(s).", "Informação");
            return true;
        }
    }
}
