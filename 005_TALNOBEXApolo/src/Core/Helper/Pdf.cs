using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace TALNOBEX.Apolo.Core.Helper
{
    /// <summary>
    /// Conversão de arquivos para PDF e páginas de aviso que entram no lugar de um documento.
    /// </summary>
    public class Pdf
    {
        #region Conversão

        /// <summary>
        /// Converte o arquivo de origem (documento, planilha, imagem, texto) no PDF de destino.
        /// </summary>
        public static bool ConvertToPdf(string arquivoOrigem, string arquivoDestino, string extensao)
        {
            return AsposeHelper.ConvertToPdf(arquivoOrigem, arquivoDestino, extensao);
        }

        /// <summary>
        /// Imprime o arquivo (página HTML) num PDF e devolve os bytes; null quando não sai PDF.
        /// O índice da impressora não se usa aqui.
        /// </summary>
        public byte[] PrintIt(int impressora, string arquivo)
        {
            string destino = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".pdf");
            if (!ConvertToPdf(arquivo, destino, "html") || !File.Exists(destino))
                return null;
            byte[] pdf = File.ReadAllBytes(destino);
            File.Delete(destino);
            return pdf;
        }

        #endregion

        #region Páginas de aviso

        /// <summary>
        /// Página com a tabela (cabeçalhos; data e tipo) e a mensagem.
        /// </summary>
        public static byte[] CreatePaginaGenerica(Font fonteCabecalho, string[] cabecalhos, Font fonteTexto, string data, string tipo, string mensagem)
        {
            return PdfHelper.CriarPagina(doc =>
            {
                PdfPTable tabela = new PdfPTable(cabecalhos.Length) { WidthPercentage = 100 };
                foreach (string cabecalho in cabecalhos)
                    tabela.AddCell(new Phrase(cabecalho, fonteCabecalho));
                tabela.AddCell(new Phrase(data, fonteTexto));
                tabela.AddCell(new Phrase(tipo, fonteTexto));
                doc.Add(tabela);

                doc.Add(new Paragraph(" "));
                doc.Add(new Paragraph(mensagem, fonteTexto));
            });
        }

        /// <summary>
        /// A mesma página, entregue como documento anexado em PDF descrito pelo tipo.
        /// </summary>
        public static void CreatePaginaGenerica(Font fonteCabecalho, string[] cabecalhos, Font fonteTexto, string data, string tipo, string mensagem, out BizMaterializacao.DocumentoAnexado documento)
        {
            documento = new BizMaterializacao.DocumentoAnexado
            {
                Conteudo = CreatePaginaGenerica(fonteCabecalho, cabecalhos, fonteTexto, data, tipo, mensagem),
                Extensao = "pdf",
                DescricaoArquivo = tipo
            };
        }

        /// <summary>
        /// Página que avisa que o arquivo do requerente não pôde ser lido.
        /// </summary>
        public static byte[] CreatePageError(string requerente, string nomeArquivo)
        {
            return PdfHelper.CriarPagina(doc => doc.Add(new Paragraph(string.Format(
                "Não foi possível ler o arquivo {0}, enviado por {1}. Favor verificar com o Requerente.", nomeArquivo, requerente))));
        }

        #endregion
    }
}
