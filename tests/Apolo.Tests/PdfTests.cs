/*
 * Exercises the PDF helpers on documents built in memory. NovoPdf writes one labelled page per
 * given size, a helper stamps, scales or merges them, and a PdfReader reads the result back for
 * page counts, page sizes, bookmarks and content. Texto gives a page's raw content stream as text,
 * so assertions look for strings as they are written into the drawing operators, not for extracted
 * text. Tests that need files work in a fresh temp file or folder and delete it in finally. The
 * viewer's merge runs inside Dialogos.Fechar, so any window it opens is answered.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using iTextSharp.text;
using iTextSharp.text.pdf;
using TALNOBEX.Apolo;
using TALNOBEX.Apolo.Core.Helper;
using TALNOBEX.Apolo.Interface.Navegacao;
using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo.Modulos.Expedicao.Enum;
using Xunit;

namespace Apolo.Tests
{
    // The PDF helpers (PdfHelper, Core.Helper.Pdf) through LoadApp 1054 (ChancelaHelper) and through
    // ArquivoExtensions, the extensions the document assembly (PDFGenerator, FormVisualizacao) and
    // the seal (BizSeloDigital) call.
    public class PdfTests
    {
        /// <summary>
        /// Builds a PDF with one page per rectangle, in the given order, each holding "Pagina n"
        /// counted from 1. At least one rectangle is needed, since the first one sets the
        /// document's opening size.
        /// </summary>
        static byte[] NovoPdf(params Rectangle[] paginas)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Document doc = new Document(paginas[0]);
                PdfWriter.GetInstance(doc, ms);
                doc.Open();
                for (int i = 0; i < paginas.Length; i++)
                {
                    // The size set here applies to the page that NewPage starts, so each page gets
                    // its own rectangle. On the first pass nothing has been written yet, so
                    // NewPage adds no blank page, and the page count stays equal to the number of
                    // rectangles.
                    doc.SetPageSize(paginas[i]);
                    doc.NewPage();
                    doc.Add(new Paragraph("Pagina " + (i + 1)));
                }
                doc.Close();
                // This is read after Close, once the writer has finished the file;
                // MemoryStream.ToArray still works after the stream has been closed.
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Decodes the page's content stream as Windows-1252. Text drawn with the standard fonts
        /// sits there inside the text operators, so a Contains check finds a phrase only if it was
        /// written in one piece.
        /// </summary>
        static string Texto(PdfReader reader, int pagina)
        {
            return Encoding.GetEncoding(1252).GetString(reader.GetPageContent(pagina));
        }

        // PDFGenerator numbers the assembled pages with this count.
        [Fact]
        public void ChancelaDeAssinaturaSomaAsPaginasChanceladas()
        {
            int paginas = 1;
            // The counter starts at 1 and the document has two pages, so the expected 3 means the
            // count went up by one for each stamped page.
            NovoPdf(PageSize.A4, PageSize.A4).ChancelarAssinaturaEletronica("FULANO DE TAL", "12345678909", DateTime.Today, DateTime.Now, 4711, ref paginas);
            Assert.Equal(3, paginas);
        }

        // LoadApp code 1054: the file named in slot 0 is stamped in place (signature and authenticity).
        [Fact]
        public void LoadApp1054ChancelaOArquivoNoLugar()
        {
            string arquivo = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(arquivo, NovoPdf(PageSize.A4, PageSize.A4));
                Guid autenticidade = Guid.NewGuid();
                // Slot 1 is the file's own folder. The last slot wraps the Guid as "{guid" + Guid
                // + "}", and the checks below look for the bare Guid, in its default hyphenated
                // form, on each page.
                new TALNOBEX.Apolo.Base.App().LoadApp(DadosTests.Conexao, 1, "1VC", 1054, new[] { arquivo, Path.GetDirectoryName(arquivo),
                    "FULANO DE TAL", "12345678909", "2026-03-02", "14:30:00", "4711", "{guid" + autenticidade + "}" });

                // Reading the same path back shows that the stamp replaced the file's contents and
                // added no page.
                PdfReader reader = new PdfReader(File.ReadAllBytes(arquivo));
                Assert.Equal(2, reader.NumberOfPages);
                for (int i = 1; i <= 2; i++)
                {
                    Assert.Contains("assinado eletronicamente por: FULANO DE TAL:12345678909", Texto(reader, i));
                    Assert.Contains("Autenticidade do documento: " + autenticidade, Texto(reader, i));
                }
            }
            finally
            {
                File.Delete(arquivo);
            }
        }

        // The filing and authenticity lines start 45 points in, so their text stays on the page,
        // standing or lying.
        [Fact]
        public void ChancelaComecaAsLinhasDentroDaPagina()
        {
            int paginas = 0;
            // The second page is lying (842 wide by 595 high), so the check covers both
            // orientations after both stamps.
            byte[] chancelado = NovoPdf(PageSize.A4, new Rectangle(842, 595)).ChancelarAssinaturaEletronica("FULANO DE TAL", "12345678909", DateTime.Today, DateTime.Now, 4711, ref paginas)
                .ChancelarAutenticidade(Guid.NewGuid(), "http://validacao.example/web/ValidadorDocumento");

            PdfReader reader = new PdfReader(chancelado);
            // A Tm whose last operand, or the one before it, is negative would start the text left
            // of or below the page's origin. No such operator may appear on either page.
            for (int i = 1; i <= 2; i++)
                Assert.DoesNotMatch(@"-[\d.]+ (-?[\d.]+ )?Tm", Texto(reader, i));
        }

        [Fact]
        public void ChancelaComReparoDevolveNullQuandoNemReparadoAbre()
        {
            // These bytes are not a PDF at all; the repairing variant must give null here instead
            // of throwing.
            byte[] naoPdf = Encoding.ASCII.GetBytes("não é um PDF");
            Assert.Null(naoPdf.ChancelarAssinaturaEletronicaWRepair("FULANO", "123", DateTime.Today, DateTime.Now, 1));
        }

        // Direita/Esquerda: every page; Cima/Baixo: the first; Ultima: the last; Verso: a page
        // added at the end. The seals go in key order.
        [Theory]
        [InlineData(EnumPosicaoChancela.Direita, 3, new[] { 1, 2, 3 })]
        [InlineData(EnumPosicaoChancela.Cima, 3, new[] { 1 })]
        [InlineData(EnumPosicaoChancela.Ultima, 3, new[] { 3 })]
        [InlineData(EnumPosicaoChancela.Verso, 4, new[] { 4 })]
        public void ChancelaDoSeloJudicialNasPaginasDaPosicao(EnumPosicaoChancela posicao, int total, int[] chanceladas)
        {
            // The keys are inserted out of order (2 before 1), so the expected "AAA0001, BBB0002"
            // shows that the seals are joined by key, not by insertion order.
            var selos = new Dictionary<int, string> { { 2, "BBB0002" }, { 1, "AAA0001" } };
            byte[] chancelado = NovoPdf(PageSize.A4, PageSize.A4, PageSize.A4).ChancelarSeloJudicial("Certidao", 12.5f, selos, posicao);

            PdfReader reader = new PdfReader(chancelado);
            Assert.Equal(total, reader.NumberOfPages);
            for (int i = 1; i <= total; i++)
                Assert.Equal(chanceladas.Contains(i), Texto(reader, i).Contains("Selo digital: AAA0001, BBB0002 - Ato: Certidao - Valor: R$ 12,50"));
        }

        [Fact]
        public void AjusteAoA4DeitaAsPaginasLargas()
        {
            // A portrait Letter page, and a 1000 by 400 page that is wider than it is high.
            byte[] ajustado = NovoPdf(PageSize.Letter, new Rectangle(1000, 400)).PDFScaleToA4();

            PdfReader reader = new PdfReader(ajustado);
            Assert.Equal(2, reader.NumberOfPages);
            // GetPageSizeWithRotation folds the page's /Rotate into the size, so the check holds
            // whether the wide page was turned by rotation or by a swapped box.
            Rectangle retrato = reader.GetPageSizeWithRotation(1), deitada = reader.GetPageSizeWithRotation(2);
            Assert.Equal(new[] { 595f, 842f }, new[] { retrato.Width, retrato.Height });
            Assert.Equal(new[] { 842f, 595f }, new[] { deitada.Width, deitada.Height });
        }

        // The merge of the case file (DocumentoAnexo.Merge): files in list order, one bookmark each
        // at its first page, and each item's page count.
        [Fact]
        public void JuncaoDosAnexosComMarcadores()
        {
            string pasta = Path.Combine(Path.GetTempPath(), "PdfTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            try
            {
                var itens = new List<OutLineContent>
                {
                    new OutLineContent { NomeArquivo = Path.Combine(pasta, "1.pdf"), Descricao = "Petição inicial" },
                    new OutLineContent { NomeArquivo = Path.Combine(pasta, "2.pdf"), Descricao = "Sentença" }
                };
                // The first file has two pages and the second has one, so the merge must hold
                // three.
                File.WriteAllBytes(itens[0].NomeArquivo, NovoPdf(PageSize.A4, PageSize.A4));
                File.WriteAllBytes(itens[1].NomeArquivo, NovoPdf(PageSize.A4));

                string saida = Path.Combine(pasta, "processo.pdf");
                PdfHelper.Merge(itens, saida);

                PdfReader reader = new PdfReader(saida);
                Assert.Equal(3, reader.NumberOfPages);
                // Merge writes each item's page count back into qtdePagina.
                Assert.Equal(new[] { 2, 1 }, itens.Select(i => i.qtdePagina).ToArray());
                var marcadores = SimpleBookmark.GetBookmark(reader);
                Assert.Equal(new[] { "Petição inicial", "Sentença" }, marcadores.Select(m => (string)m["Title"]).ToArray());
                // A bookmark's Page entry starts with the page number, followed by the view. The
                // second file begins at page 3 because the first took pages 1 and 2.
                Assert.Equal(new[] { "1", "3" }, marcadores.Select(m => ((string)m["Page"]).Split(' ')[0]).ToArray());
            }
            finally
            {
                // Recursive, so the inputs and the merged file go with the folder.
                Directory.Delete(pasta, true);
            }
        }

        // The process viewer's merge (FormVisualizacao.Merge): a page that cannot be imported (here
        // its MediaBox has three numbers) is replaced by a notice page and the merge goes on.
        [Fact]
        public void JuncaoDoProcessoTrocaAPaginaComErroPorUmAviso()
        {
            string pasta = Path.Combine(Path.GetTempPath(), "PdfTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            try
            {
                var itens = new List<FormVisualizacao.OutLineContent>
                {
                    new FormVisualizacao.OutLineContent { nomeArquivo = Path.Combine(pasta, "1.pdf"), Descricao = "Petição inicial", primeira = true }
                };
                PdfReader original = new PdfReader(NovoPdf(PageSize.A4, PageSize.A4, PageSize.A4));
                // A MediaBox needs four numbers. With three, page 2 of this three-page file cannot
                // be imported.
                original.GetPageN(2).Put(PdfName.Mediabox, new PdfArray(new float[] { 0, 0, 595 }));
                // The stamper writes the reader, broken page included, to the item's path.
                using (FileStream arquivo = new FileStream(itens[0].nomeArquivo, FileMode.Create))
                    new PdfStamper(original, arquivo).Close();

                string saida = Path.Combine(pasta, "processo.pdf");
                var mensagens = new List<string>();
                // Any window opened during the merge is answered through Responder, which adds the
                // message text to mensagens.
                Dialogos.Fechar(() => FormVisualizacao.Merge(itens, saida), f => Dialogos.Responder(f, mensagens, false));

                // The bad page must not raise a message box; its notice stays at position 2,
                // between the two good pages.
                Assert.Empty(mensagens);
                PdfReader reader = new PdfReader(saida);
                Assert.Equal(3, reader.NumberOfPages);
                Assert.Contains("Pagina 1", Texto(reader, 1));
                Assert.Contains("A página 2 deste apresentou erros", Texto(reader, 2));
                Assert.Contains("Pagina 3", Texto(reader, 3));
            }
            finally
            {
                Directory.Delete(pasta, true);
            }
        }

        // The page that takes the place of an attachment that could not be read in the assembly.
        [Fact]
        public void PaginaGenericaEntraComoDocumentoPdf()
        {
            Font fonte = FontFactory.GetFont(FontFactory.HELVETICA, 10);
            BizMaterializacao.DocumentoAnexado documento;
            // The two labels, the date, the description and the message are laid out on one page.
            // The result comes back through the out parameter as an attachment whose Conteudo
            // holds the PDF bytes.
            Pdf.CreatePaginaGenerica(fonte, new[] { "Data Andamento", "Tipo do Andamento" }, fonte, "02/03/2026", "ERRO", "Arquivo x.doc ausente", out documento);

            Assert.Equal("pdf", documento.Extensao);
            Assert.Equal("ERRO", documento.DescricaoArquivo);
            PdfReader reader = new PdfReader(documento.Conteudo);
            Assert.Equal(1, reader.NumberOfPages);
            Assert.Contains("Arquivo x.doc ausente", Texto(reader, 1));
        }
    }
}
