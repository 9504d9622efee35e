/*
 * Lists the attachments of the document stored under IdDocumento. Abrir opens the selected
 * attachment by writing its bytes to a temporary file.
 */
using System.Diagnostics;
using System.IO;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Juntada
{
    /// <summary>
    /// Arquivos anexados ao documento a juntar; "Abrir" mostra o selecionado.
    /// </summary>
    public class ControleListaArquivos : PassoFluxo
    {
        public ControleListaArquivos()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Botao("Abrir", Abrir);
        }

        protected override void Carregar()
        {
            BaseForm.Titulo = "Arquivos do Documento";
            BaseForm.Subtitulo = "Confira os arquivos e avance";
            Grade.DataSource = BizApolo.ListarAnexos(0, Context.GetValue<int>("IdDocumento"), 0, 0);
        }

        private void Abrir()
        {
            var anexo = Atual<ListaAnexos>();
            if (!Exigir(anexo != null, "Selecione um arquivo.")) return;
            var documento = BizApolo.GetDocumentoByIdAnexo(anexo.IdAnexo);
            // The file name is the attachment id plus its extension with dots trimmed, or pdf when
            // the extension is null. For example, id 42 with ".docx" gives 42.docx, and id 42 with
            // null gives 42.pdf.
            string arquivo = Path.Combine(Path.GetTempPath(), anexo.IdAnexo + "." + (anexo.ExtensaoArquivo ?? "pdf").Trim('.'));
            // WriteAllBytes replaces any earlier file with the same name.
            File.WriteAllBytes(arquivo, documento.Documento_anexo.ToArray());
            Process.Start(arquivo);
        }
    }
}
