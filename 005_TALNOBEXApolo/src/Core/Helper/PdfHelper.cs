/*
 * Works on PDFs held as byte arrays (or, for Merge, file paths) through iTextSharp, always
 * finishing the output in a MemoryStream or FileStream before returning it. GetpdfpageCount and
 * ReparaPdf swallow read errors and return -1 or null; RotatePdf, PDFScaleToA4, Compress and Merge
 * let exceptions from PdfReader reach the caller. RotatePdf and Compress change the reader in
 * place and then hand it to Gravar, which writes and closes it. CriarPagina builds a fresh A4
 * document from a callback and is shared by CreateBlankPage, CreatePDF and the Pdf class.
 */
using System;
using System.Collections.Generic;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo.Core.Helper
{
    /// <summary>
    /// Operações sobre PDF com o iTextSharp: contar, reparar, girar, ajustar ao A4, comprimir,
    /// juntar com marcadores e criar páginas simples.
    /// </summary>
    public static class PdfHelper
    {
        #region Leitura

        /// <summary>
        /// Número de páginas, ou -1 quando o conteúdo não abre como PDF.
        /// </summary>
        public static int GetpdfpageCount(byte[] documento)
        {
            try
            {
                PdfReader reader = new PdfReader(documento);
                int paginas = reader.NumberOfPages;
                reader.Close();
                return paginas;
            }
            catch
            {
                // Any failure to open gives -1, so callers can tell unreadable content apart from
                // a real page count.
                return -1;
            }
        }

        /// <summary>
        /// Regrava o PDF página a página; null quando não é possível lê-lo.
        /// </summary>
        public static byte[] ReparaPdf(byte[] conteudo)
        {
            try
            {
                PdfReader reader = new PdfReader(conteudo);
                using (MemoryStream ms = new MemoryStream())
                {
                    Document doc = new Document();
                    // PdfCopy imports each page as it stands, so rewriting through it rebuilds the
                    // file structure without changing page content.
                    PdfCopy copia = new PdfCopy(doc, ms);
                    doc.Open();
                    for (int i = 1; i <= reader.NumberOfPages; i++)
                        copia.AddPage(copia.GetImportedPage(reader, i));
                    doc.Close();
                    reader.Close();
                    // doc.Close has already finished the PDF at this point; MemoryStream.ToArray
                    // still works after the writer closes the stream.
                    return ms.ToArray();
                }
            }
            catch
            {
                return null;
            }
        }

        public static byte[] ReparaPdf(string arquivo)
        {
            return ReparaPdf(File.ReadAllBytes(arquivo));
        }

        #endregion

        #region Transformações

        /// <summary>
        /// Soma os graus à rotação de todas as páginas.
        /// </summary>
        public static byte[] RotatePdf(byte[] conteudo, int graus)
        {
            PdfReader reader = new PdfReader(conteudo);
            for (int i = 1; i <= reader.NumberOfPages; i++)
            {
                PdfDictionary pagina = reader.GetPageN(i);
                // New rotation is the current rotation plus graus, wrapped at 360; for example 270
                // + 180 = 450, and 450 % 360 = 90.
                pagina.Put(PdfName.Rotate, new PdfNumber((reader.GetPageRotation(i) + graus) % 360));
            }
            // Gravar also closes the reader, so it must not be used after this call.
            return Gravar(reader, null);
        }

        /// <summary>
        /// Desenha cada página, reduzida ou ampliada proporcionalmente, numa folha A4 (deitada
        /// quando a página é mais larga que alta).
        /// </summary>
        public static byte[] PDFScaleToA4(byte[] conteudo)
        {
            PdfReader reader = new PdfReader(conteudo);
            using (MemoryStream ms = new MemoryStream())
            {
                // Zero margins let the scaled page fill the sheet up to its edge.
                Document doc = new Document(PageSize.A4, 0, 0, 0, 0);
                PdfWriter writer = PdfWriter.GetInstance(doc, ms);
                doc.Open();
                PdfContentByte cb = writer.DirectContent;

                for (int i = 1; i <= reader.NumberOfPages; i++)
                {
                    Rectangle origem = reader.GetPageSizeWithRotation(i);
                    // Only a strictly wider page gets a landscape sheet; a square page stays
                    // portrait.
                    Rectangle folha = origem.Width > origem.Height ? PageSize.A4.Rotate() : PageSize.A4;
                    doc.SetPageSize(folha);
                    doc.NewPage();

                    // The smaller ratio keeps the whole page visible; a 612 x 792 page on 595 x
                    // 842 gives min(0.972, 1.063) = 0.972.
                    float escala = Math.Min(folha.Width / origem.Width, folha.Height / origem.Height);
                    PdfImportedPage pagina = writer.GetImportedPage(reader, i);
                    int rotacao = reader.GetPageRotation(i);

                    // The imported page is unrotated content while origem is measured after
                    // rotation, so each matrix turns the content back and shifts it so it lands
                    // with its lower-left corner at the sheet origin; for 90 the translation
                    // origem.Height * escala lifts it back above zero.
                    if (rotacao == 90)
                        cb.AddTemplate(pagina, 0, -escala, escala, 0, 0, origem.Height * escala);
                    else if (rotacao == 180)
                        cb.AddTemplate(pagina, -escala, 0, 0, -escala, origem.Width * escala, origem.Height * escala);
                    else if (rotacao == 270)
                        cb.AddTemplate(pagina, 0, escala, -escala, 0, origem.Width * escala, 0);
                    else
                        cb.AddTemplate(pagina, escala, 0, 0, escala, 0, 0);
                }

                doc.Close();
                reader.Close();
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Regrava o PDF com compressão total; null continua null.
        /// </summary>
        public static byte[] Compress(byte[] pdf)
        {
            if (pdf == null)
                return null;

            PdfReader reader = new PdfReader(pdf);
            // The compression setting is applied inside Gravar before the stamper closes, which is
            // when the output is written.
            return Gravar(reader, stamper => stamper.SetFullCompression());
        }

        private static byte[] Gravar(PdfReader reader, Action<PdfStamper> ajuste)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // The stamper writes the reader's pages, with any in-place changes, into ms when
                // closed.
                PdfStamper stamper = new PdfStamper(reader, ms);
                // ajuste runs before Close because settings made after the stamper closes would
                // not reach the output.
                if (ajuste != null)
                    ajuste(stamper);
                stamper.Close();
                reader.Close();
                return ms.ToArray();
            }
        }

        #endregion

        #region Junção

        /// <summary>
        /// Junta os arquivos na ordem da lista em arquivoSaida; cada item ganha um marcador com a
        /// sua descrição apontando para a sua primeira página.
        /// </summary>
        public static void Merge(List<OutLineContent> itens, string arquivoSaida)
        {
            using (FileStream saida = new FileStream(arquivoSaida, FileMode.Create))
            {
                Document doc = new Document();
                PdfCopy copia = new PdfCopy(doc, saida);
                doc.Open();
                PdfOutline raiz = copia.RootOutline;
                // Running count of pages already in the output, so after the increment it is the
                // 1-based number of the page just added.
                int paginaAtual = 0;

                foreach (OutLineContent item in itens)
                {
                    PdfReader reader = new PdfReader(item.NomeArquivo);
                    // Writes the page count back onto the caller's item as a side effect.
                    item.qtdePagina = reader.NumberOfPages;

                    for (int i = 1; i <= reader.NumberOfPages; i++)
                    {
                        copia.AddPage(copia.GetImportedPage(reader, i));
                        paginaAtual++;

                        // A bookmark is made only for an item's first page; with items of 3 and 2
                        // pages the bookmarks point to pages 1 and 4, opened at the top of the
                        // page at zoom 1.
                        if (i == 1)
                            new PdfOutline(raiz, PdfAction.GotoLocalPage(paginaAtual, new PdfDestination(PdfDestination.XYZ, 0, copia.PageSize.Height, 1), copia), item.Descricao ?? "", false);
                    }

                    // Releases the data copied from this reader so memory does not grow with every
                    // file merged.
                    copia.FreeReader(reader);
                    reader.Close();
                }

                doc.Close();
            }
        }

        #endregion

        #region Páginas criadas

        /// <summary>
        /// PDF de uma página com a mensagem, para substituir uma página que não pôde ser lida.
        /// </summary>
        public static PdfReader CreateBlankPage(string mensagem)
        {
            // The returned reader is left open; closing it is the caller's job.
            return new PdfReader(CriarPagina(doc => doc.Add(new Paragraph(mensagem))));
        }

        /// <summary>
        /// Página do andamento sem anexo: dados do processo e do andamento.
        /// </summary>
        public static byte[] CreatePDF(DadosProcesso dadosProcesso, MovimentoEAnexo mov)
        {
            Font titulo = FontFactory.GetFont(FontFactory.HELVETICA, 12, Font.BOLD);
            Font texto = FontFactory.GetFont(FontFactory.HELVETICA, 10, Font.NORMAL);

            // mov is read without a null check, while dadosProcesso may be null and then only the
            // process header is left out.
            return CriarPagina(doc =>
            {
                if (dadosProcesso != null)
                {
                    doc.Add(new Paragraph(string.Format("Processo {0} - {1}", dadosProcesso.NumeroUnico, dadosProcesso.Protocolo), titulo));
                    doc.Add(new Paragraph(string.Format("{0} - {1}", dadosProcesso.Tipo_processo, dadosProcesso.Lotacao), texto));
                    doc.Add(new Paragraph(" "));
                }

                // Two columns give a header row followed by one value row; a missing date becomes
                // an empty cell instead of a formatted dd/MM/yyyy value.
                PdfPTable tabela = new PdfPTable(2) { WidthPercentage = 100 };
                tabela.AddCell(new Phrase("Data Andamento", titulo));
                tabela.AddCell(new Phrase("Tipo do Andamento", titulo));
                tabela.AddCell(new Phrase(mov.Data_andamento.HasValue ? mov.Data_andamento.Value.ToString("dd/MM/yyyy") : "", texto));
                tabela.AddCell(new Phrase(mov.Tipo_andamento ?? "", texto));
                doc.Add(tabela);

                doc.Add(new Paragraph(" "));
                doc.Add(new Paragraph(mov.Descricao_ocorrencia ?? "", texto));
                if (!string.IsNullOrEmpty(mov.NomeDoUsuarioQueConfirmou))
                    doc.Add(new Paragraph(mov.NomeDoUsuarioQueConfirmou, texto));
            });
        }

        internal static byte[] CriarPagina(Action<Document> conteudo)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Document doc = new Document(PageSize.A4);
                PdfWriter writer = PdfWriter.GetInstance(doc, ms);
                // Keeps the MemoryStream open after doc.Close, leaving its disposal to the using
                // block.
                writer.CloseStream = false;
                doc.Open();
                // The callback runs between Open and Close, the only window in which content can
                // be added to the document.
                conteudo(doc);
                doc.Close();
                return ms.ToArray();
            }
        }

        #endregion
    }
}
