/*
 * Builds a report PDF for a case record and its steps with iTextSharp, and separately concatenates
 * PDFs given as byte arrays. CreatePDF gets an open document from CreatePDFDocument, then writes
 * the header (banner, data grid and parties). Each step then gets a table with a signature block,
 * followed by that step's attachments, which are converted to PDF, stamped and imported as pages
 * under the step's bookmark. The Document, PdfWriter, fonts and root outline from
 * CreatePDFDocument are handed to every helper, which all write into that one open document, so it
 * must stay open until CreatePDF closes it. MergePdfForms works on its own and shares no state
 * with the rest.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Core.Helper;
using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo.Helper;
using TALNOBEX.Apolo.Lib.Helper;
using TALNOBEX.Apolo.Properties;

namespace TALNOBEX.Apolo.Biz
{
    /// <summary>
    /// The instance methods form the ProcessoPDFModel path started by CreatePDF; the static members
    /// are shared building blocks or serve other inputs (DadosProcesso,
    /// BizMaterializacao.DocumentoAnexado, raw byte arrays).
    /// </summary>
    public class PDFGenerator
    {
        private PdfOutline oldbookmark { get; set; }
        
        /// <summary>
        /// Concatenates the PDFs in list order and page order into one stream positioned at 0. Two
        /// or more files are copied page by page, a single file is wrapped as is without being
        /// parsed, and an empty list returns null. Example: inputs of 3 and 2 pages give a 5-page
        /// PDF with A1–A3 followed by B1–B2.
        /// </summary>
        public static MemoryStream MergePdfForms(List<byte[]> files)
        {
            var newFile = new MemoryStream();


            if (files.Count > 1)
            {
                PdfReader reader = null;


                var document = new Document();

                // PdfSmartCopy stores identical page resources once instead of once per page;
                // CloseStream = false keeps newFile open after writer.Close so it can be rewound
                // and returned.
                var writer = new PdfSmartCopy(document, newFile) { PdfVersion = PdfWriter.VERSION_1_7, CloseStream = false }; 

                document.Open();

                for (var i = 0; i < files.Count; i++)
                {
                    // Each input gets its own PdfReader and its pages are appended after those of
                    // the previous inputs.
                    reader = new PdfReader(files[i]);

                    // PdfReader pages are numbered from 1, so j runs from 1 to NumberOfPages
                    // inclusive.
                    for (var j = 1; j < reader.NumberOfPages + 1; j++)
                    {

                        ((PdfCopy)writer).AddPage(writer.GetImportedPage(reader, j));

                        writer.FreeReader(reader);
                    }
                }

                reader.Close();

                // Closing the writer finalizes the PDF into newFile; the stream itself stays open
                // because of CloseStream = false.
                writer.Close();

                document.Close();

                // Rewind so the caller reads from the first byte.
                newFile.Position = 0;

                return newFile;
            }

            if (files.Count.Equals(1))
            {
                // The single-file case returns a stream over the original bytes, so the output is
                // exactly the input.
                return new MemoryStream(files[0]);
            }

            return null;
        }

        /// <summary>
        /// Builds the full report and returns its bytes. Order matters: header and parties,
        /// attachments with key 0, the step column heading, then each step's table followed by its
        /// own attachments, so pages come out in that order and each attachment's bookmark sits
        /// under the step it follows. Any exception, from the model or from a helper, discards the
        /// partial report and returns a small PDF holding an error line and the exception message,
        /// so callers get a PDF rather than an exception.
        /// </summary>
        public byte[] CreatePDF(ProcessoPDFModel model, Action<int, string> progress)
        {
            try
            {
                Document document;
                MemoryStream output;
                PdfWriter writer;
                Font dataFont, bodyFont, tableTitleFont, titleFont;
                PdfOutline root, bookmark;

                // The document comes back already open, with root taken from the writer's outline;
                // the bookmark out value starts null and is replaced for each step below.
                PDFGenerator.CreatePDFDocument(out document, out output, out writer, out dataFont, out bodyFont, out tableTitleFont, out titleFont, out root, out bookmark);

                GerarCabecalhoDoProcesso(model, document, dataFont, bodyFont, tableTitleFont, titleFont);
                
                // Attachments with key 0 go right after the header. They come before the step
                // table, so their bookmarks hang from the root, not from any step bookmark.
                if (model.DocumentosAnexados != null)
                    CheckAndMergeDocuments(model.DocumentosAnexados, document, writer, root, root, 0);

                // Heading row whose 0.35 : 2 column split matches the step tables added in the
                // loop, so the columns line up.
                PDFGenerator.GerarTabelaCabecalho(document, tableTitleFont, new[] { "Data Andamento", "Tipo do Andamento" });

                var totalProgress = (double)model.Andamentos.Count();
                var progressIncrementor = 30 / totalProgress;
                var counter = 1;

                // Each step becomes one two-column table holding date and type, then the
                // description and the signature block cells; attachments whose ChaveOcorrencia
                // equals the step's key follow it.
                foreach (var item in model.Andamentos)
                {
                    counter++;

                    //ADICIONA O BOOKMARK DO ANDAMENTO
                    bookmark = new PdfOutline(root, new PdfDestination(PdfDestination.FITH, writer.GetVerticalPosition(true)), item.DataAndamento.ToShortDateString() + " - " + item.TipoAndamento, true);
                    
                    // The outline entry just created points at the writer's current vertical
                    // position, which is where this table will start, and it is passed to
                    // CheckAndMergeDocuments so the step's attachments nest under it. SplitLate =
                    // false lets a row that does not fit begin on the current page and break there
                    // rather than moving whole to the next page.
                    var table = new PdfPTable(2) { WidthPercentage = 100, SplitLate = false };
                    // Relative widths: the first column gets 0.35 / 2.35, about 15% of the width,
                    // and the second about 85%; GerarTabelaCabecalho and the party tables use the
                    // same split.
                    var widths = new[] { 0.35f, 2f };
                    table.SetWidths(widths);

                    TALNOBEX.Apolo.Helper.CreateTableHelper.InserirCelulaNaTabela(
                        tableTitleFont,
                        item.DataAndamento.ToShortDateString(),
                        table,
                        new[] { 0, 1, 1, 1 },
                        1);

                    TALNOBEX.Apolo.Helper.CreateTableHelper.InserirCelulaNaTabela(
                       tableTitleFont,
                       item.TipoAndamento,
                       table,
                       new[] { 0, 1, 1, 1 },
                       0);

                    TALNOBEX.Apolo.Helper.CreateTableHelper.InserirCelulaNaTabela(
                        bodyFont,
                        item.DescricaoAndamento,
                        table,
                        new[] { 1, 1, 0, 1 },
                        3,
                        4,
                        2);

                    // Adds the signature rows to this same table so they print inside the step's
                    // block; it may also overwrite item.NomeDoUsuarioQueConfirmou.
                    AssinarDescricaoAndamento(bodyFont, table, model, item);
                    
                    document.Add(table);

                    // Attachments tied to this step are imported after its table, each starting on
                    // a new page.
                    if (model.DocumentosAnexados != null)
                        CheckAndMergeDocuments(model.DocumentosAnexados, document, writer, root, bookmark, item.ChaveOcorrencia);
                }

                // Closing the document flushes the PDF into output; ToArray still works on a
                // MemoryStream after it is closed.
                document.Close();

                return output.ToArray();
            }
            catch (Exception ex)
            {
                // The fallback report is built from scratch without touching the failed document
                // or writer, and CloseStream = false keeps output readable after the close.
                var output = new MemoryStream();
                var document = new Document();
                var writer = PdfWriter.GetInstance(document, output);
                writer.CloseStream = false;
                document.Open();
                
                document.Add(new Paragraph("Houve um erro na sua requisição:"));
                document.Add(new Paragraph(ex.Message));
                
                document.Close();

                return output.ToArray();
            }
        }

        /// <summary>
        /// Appends one step's electronic signature block to the given table: a spacer cell, the
        /// text cell and a closing spacer. The text names who confirmed the step and on which date,
        /// then gives an authenticity code assembled from case and step numbers; CodComarca 12,
        /// CodLotacao 3, Protocolo 456 and ChaveOcorrencia 7 give C12-L3-P456-O7. The validation
        /// address follows on its own line.
        /// </summary>
        private void AssinarDescricaoAndamento(Font bodyFont, PdfPTable table, ProcessoPDFModel model, ProcessoPDFModel.Andamento item)
        {
            // Reads through the shared application data context; a query is run only for user type
            // code 10.
            SQLMandadosDataContext ctx = ApoloApp.DataContext;

            // For code 10 the confirming name is replaced by the Nome_juiz of the first Juizs row
            // with the same matricula; with no match, the name already on the step is kept. The
            // change is written back onto the step item itself.
            if (item.CodTipoUsuario == 10)
            {
                var juiz = ctx.Juizs.Where(j => j.matricula == item.Matricula).FirstOrDefault();
                
                if (juiz != null)
                    item.NomeDoUsuarioQueConfirmou = juiz.Nome_juiz;
            }

            string textoParaAssinatura = string.Format("Documento assinado eletronicamente por {0} em {1}." + Environment.NewLine + "Código de autenticidade C{2}-L{3}-P{4}-O{5}",
                     item.NomeDoUsuarioQueConfirmou,
                     item.DataAndamento.ToShortDateString(),
                     model.CodComarca,
                     model.CodLotacao,
                     model.Protocolo,
                     item.ChaveOcorrencia);

            // Each piece ends with a line break so the address sits on its own line inside the
            // justified cell.
            textoParaAssinatura += Environment.NewLine;

            textoParaAssinatura += "Para conferir a autenticidade acesse o endereço: " + "http://validador.example/web/ValidadorDocumento/" + Environment.NewLine;

            CreateTableHelper.InserirCelulaNaTabela(
                bodyFont,
                Environment.NewLine,
                table,
                new[] { 1, 1, 1, 1 }, 3, 4, 2);

            CreateTableHelper.InserirCelulaNaTabela(
                bodyFont,
                textoParaAssinatura,
                table,
                new[] { 0, 0, 0, 0 },
                3 /* Alinhar Justificado (campo de texto)*/,
                1,
                2);

            CreateTableHelper.InserirCelulaNaTabela(
                bodyFont,
                Environment.NewLine,
                table,
                new[] { 1, 1, 0, 1 },
                3,
                4,
                2);
        }

        /// <summary>
        /// Adds a two-column heading row, with 10 points of space before it and the same 0.35 : 2
        /// split as the rows it heads. Only titulo[0] and titulo[1] are read, and the first title
        /// is centred.
        /// </summary>
        internal static void GerarTabelaCabecalho(iTextSharp.text.Document document, iTextSharp.text.Font tableTitleFont, string[] titulo)
        {
            var tab = new PdfPTable(2) { SpacingBefore = 10, WidthPercentage = 100 };
            tab.SetWidths(new float[] { 0.35f, 2f });
            TALNOBEX.Apolo.Helper.CreateTableHelper.InserirCelulaNaTabela(tableTitleFont, titulo[0], tab, null, PdfPCell.ALIGN_CENTER);
            TALNOBEX.Apolo.Helper.CreateTableHelper.InserirCelulaNaTabela(tableTitleFont, titulo[1], tab, null);
            document.Add(tab);
        }

        /// <summary>
        /// Writes the top of the report for a ProcessoPDFModel: a banner row with logo, title and
        /// the current date and time, a DADOS DO PROCESSO caption, and a four-column grid of case
        /// data, followed by the party heading and the party tables. The grid takes label and value
        /// cells in turn, so two label/value pairs fill each row. DataProtocolo must have a value,
        /// since .Value on an empty Nullable throws. The static DadosProcesso overload lays out the
        /// same page from the other model.
        /// </summary>
        internal void GerarCabecalhoDoProcesso(ProcessoPDFModel model, Document document, Font dataFont, Font bodyFont, Font tableTitleFont, Font titleFont)
        {
            var header = new PdfPTable(3);
            header.WidthPercentage = 100;
            // Banner columns in the ratio 50 : (A4 width − 160) : 110, which is 50 : 435 : 110 for
            // A4's 595-point width; the row still fills 100% of the page width.
            header.SetTotalWidth(new float[] { 50, PageSize.A4.Width - 160f, 110 });

            var headerTituloCell = new PdfPCell();
            
            // The bitmap resource is converted through an HBITMAP and handed to iTextSharp as
            // encoded image bytes.
            headerTituloCell.Image = iTextSharp.text.Image.GetInstance((byte[])new System.Drawing.ImageConverter().ConvertTo(System.Drawing.Image.FromHbitmap(Resources.logo_TALNOBEX.GetHbitmap()), typeof(byte[])));
            headerTituloCell.VerticalAlignment = Element.ALIGN_MIDDLE;
            headerTituloCell.HorizontalAlignment = Element.ALIGN_CENTER;
            headerTituloCell.FixedHeight = 50;
            
            header.AddCell(headerTituloCell);
            
            TALNOBEX.Apolo.Helper.CreateTableHelper.InserirCelulaNaTabela(titleFont, "ÓRGÃO JULGADOR EXEMPLO", header, null, Element.ALIGN_CENTER, Element.ALIGN_MIDDLE);

            // Date and time are stacked in a nested one-column table that fills the third banner
            // cell, whose padding is set to 0.
            var cellAlignRight = new PdfPTable(1);
            CreateTableHelper.InserirCelulaNaTabela(bodyFont,
                "Data: " + DateTime.Now.ToShortDateString(),
                cellAlignRight,
                new[] { 1, 1, 1, 1 });

            CreateTableHelper.InserirCelulaNaTabela(bodyFont,
                "Hora: " + DateTime.Now.ToShortTimeString(),
                cellAlignRight,
                new[] { 1, 1, 1, 1 });

            var cell = new PdfPCell(cellAlignRight);
            cell.Padding = 0;
            cell.VerticalAlignment = PdfPCell.ALIGN_MIDDLE;
            cell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;

            header.AddCell(cell);

            document.Add(header);

            var containerCellSpacingAfter = new PdfPTable(1) { WidthPercentage = 100 };

            CreateTableHelper.InserirCelulaNaTabela(tableTitleFont,
                "DADOS DO PROCESSO",
                containerCellSpacingAfter,
                null,
                Element.ALIGN_CENTER,
                Element.ALIGN_MIDDLE);

            // Spacing after the caption separates it from the data grid.
            containerCellSpacingAfter.SpacingAfter = 10f;

            document.Add(containerCellSpacingAfter);

            var headerDados = new PdfPTable(4) { WidthPercentage = 100 };
            // Relative widths 0.45 : 1 : 0.45 : 1 give narrow label columns and wide value
            // columns.
            headerDados.SetTotalWidth(new[] { 0.45f, 1f, 0.45f, 1f });

            CreateTableHelper.InserirCelulaNaTabela(
                dataFont,
                "Comarca:",
                headerDados,
                new[] { 1, 1, 1, 1 });

            CreateTableHelper.InserirCelulaNaTabela(
                dataFont,
                model.Comarca,
                headerDados,
                new[] { 1, 1, 1, 1 });

            CreateTableHelper.InserirCelulaNaTabela(
                dataFont,
                "Vara:",
                headerDados,
                new[] { 1, 1, 1, 1 });

            CreateTableHelper.InserirCelulaNaTabela(dataFont,
                model.Lotacao,
                headerDados,
                new[] { 1, 1, 1, 1 });

            CreateTableHelper.InserirCelulaNaTabela(dataFont,
                "Nº Protocolo:",
                headerDados,
                new[] { 1, 1, 1, 1 });

            CreateTableHelper.InserirCelulaNaTabela(dataFont,
                model.Protocolo.ToString(),
                headerDados,
                new[] { 1, 1, 1, 1 });

            CreateTableHelper.InserirCelulaNaTabela(dataFont,
                "Numero Único:",
                headerDados,
                new[] { 1, 1, 1, 1 });

            CreateTableHelper.InserirCelulaNaTabela(
                dataFont,
                model.NumeroUnico,
                headerDados,
                new[] { 1, 1, 1, 1 });

            CreateTableHelper.InserirCelulaNaTabela(dataFont,
                "Tipo de Feito:",
                headerDados,
                new[] { 1, 1, 1, 1 });

            CreateTableHelper.InserirCelulaNaTabela(dataFont,
                model.TipoFeito,
                headerDados,
                new[] { 1, 1, 1, 1 });

            CreateTableHelper.InserirCelulaNaTabela(dataFont,
                "Livro:",
                headerDados,
                new[] { 1, 1, 1, 1 });

            CreateTableHelper.InserirCelulaNaTabela(
                dataFont,
                model.GrupoProcesso,
                headerDados,
                new[] { 1, 1, 1, 1 });

            CreateTableHelper.InserirCelulaNaTabela(
                 dataFont,
                 "Gratuidade:",
                 headerDados,
                 new[] { 1, 1, 1, 1 });

            CreateTableHelper.InserirCelulaNaTabela(dataFont,
                model.DescricaoMotivoGratuidade,
                headerDados,
                new[] { 1, 1, 1, 1 });

            CreateTableHelper.InserirCelulaNaTabela(
                 dataFont,
                 "Valor da Causa:",
                 headerDados,
                 new[] { 1, 1, 1, 1 });

            // ToString("C") uses the current culture's currency format.
            CreateTableHelper.InserirCelulaNaTabela(
                dataFont,
                model.ValorCausa.ToString("C"),
                headerDados,
                new[] { 1, 1, 1, 1 });

            CreateTableHelper.InserirCelulaNaTabela(
                 dataFont,
                 "Data de Protocolo:",
                 headerDados,
                 new[] { 1, 1, 1, 1 });

            CreateTableHelper.InserirCelulaNaTabela(
                dataFont,
                model.DataProtocolo.Value.ToShortDateString(),
                headerDados,
                new[] { 1, 1, 1, 1 });

            CreateTableHelper.InserirCelulaNaTabela(
                 dataFont,
                 "Tempo de tramitação:",
                 headerDados,
                 new[] { 1, 1, 1, 1 });

            CreateTableHelper.InserirCelulaNaTabela(
                dataFont,
                model.DiasTramitando + " dias",
                headerDados,
                new[] { 1, 1, 1, 1 });

            // The closing-date pair is written only when DataEncerramento has a value; its value
            // cell passes extra layout arguments to the helper, as do the Tipo de Ação value and
            // the subject list below.
            if (model.DataEncerramento.HasValue)
            {
                CreateTableHelper.InserirCelulaNaTabela(
                     dataFont,
                     "Data de encerramento:",
                     headerDados,
                     new[] { 1, 1, 1, 1 });

                CreateTableHelper.InserirCelulaNaTabela(
                    dataFont,
                    model.DataEncerramento.Value.ToShortDateString(),
                    headerDados,
                    new[] { 1, 1, 1, 1 }, 0, 4, 3);
            }

            CreateTableHelper.InserirCelulaNaTabela(
                 dataFont,
                 "Tipo de Ação:",
                 headerDados,
                 new[] { 1, 1, 1, 1 });

            CreateTableHelper.InserirCelulaNaTabela(
                dataFont,
                model.TipoProcesso,
                headerDados,
                new[] { 1, 1, 1, 1 }, 0, 0, 3);

            CreateTableHelper.InserirCelulaNaTabela(
                 dataFont,
                 "Assunto :",
                 headerDados,
                 new[] { 1, 1, 1, 1 });

            // Subjects are joined one per line, ordered by Principal descending and then by
            // description; if B has a higher Principal value than A and C, the result is
            // "B\nA\nC".
            var assuntos = string.Empty;
            foreach(var assunto in model.AssuntosCNJ.OrderByDescending(e => e.Principal).ThenBy(e => e.DescricaoAssunto).ToList())
            { 
                if(string.IsNullOrEmpty(assuntos))
                {
                    assuntos = assunto.DescricaoAssunto;
                }
                else
                {
                    assuntos = assuntos + "\n" + assunto.DescricaoAssunto;
                }
            }

            // With no subjects, the label cell is written with no value cell after it.
            if (model.AssuntosCNJ.Count() > 0)
            {
                CreateTableHelper.InserirCelulaNaTabela(
                    dataFont,
                    assuntos,
                    headerDados,
                    new[] { 1, 1, 1, 1 }, 0, 4, 3);
            }

            headerDados.SpacingAfter = 10f;
            document.Add(headerDados);

            // The party section follows the data grid under its own heading row.
            PDFGenerator.GerarTabelaCabecalho(document, tableTitleFont, new[] { "Tipo Parte", "Nome Parte" });
            FillTabelaPartes(model, document, bodyFont, tableTitleFont);
        }

        /// <summary>
        /// Same header and data grid as the ProcessoPDFModel overload, built from a DadosProcesso.
        /// The one value derived here is Tipo de Feito, shown as Crime when Cod_tipo_feito equals
        /// the Criminal jurisdiction value and as Cível for anything else. Data_Protocolo must have
        /// a value.
        /// </summary>
        internal static void GerarCabecalhoDoProcesso(DadosProcesso model, Document document, Font dataFont, Font bodyFont, Font tableTitleFont, Font titleFont)
        {
            var header = new PdfPTable(3);
            header.WidthPercentage = 100;
            header.SetTotalWidth(new float[] { 50, PageSize.A4.Width - 160f, 110 });

            var headerTituloCell = new PdfPCell();
            headerTituloCell.Image = iTextSharp.text.Image.GetInstance((byte[])new System.Drawing.ImageConverter().ConvertTo(System.Drawing.Image.FromHbitmap(Resources.logo_TALNOBEX.GetHbitmap()), typeof(byte[])));
            headerTituloCell.VerticalAlignment = Element.ALIGN_MIDDLE;
            headerTituloCell.HorizontalAlignment = Element.ALIGN_CENTER;
            headerTituloCell.FixedHeight = 50;

            header.AddCell(headerTituloCell);
            
            TALNOBEX.Apolo.Helper.CreateTableHelper.InserirCelulaNaTabela(titleFont, "ÓRGÃO JULGADOR EXEMPLO", header, null, Element.ALIGN_CENTER, Element.ALIGN_MIDDLE);

            var cellAlignRight = new PdfPTable(1);
            CreateTableHelper.InserirCelulaNaTabela(bodyFont, "Data: " + DateTime.Now.ToShortDateString(), cellAlignRight, new[] { 1, 1, 1, 1 });
            CreateTableHelper.InserirCelulaNaTabela(bodyFont, "Hora: " + DateTime.Now.ToShortTimeString(), cellAlignRight, new[] { 1, 1, 1, 1 });

            var cell = new PdfPCell(cellAlignRight);
            cell.Padding = 0;
            cell.VerticalAlignment = PdfPCell.ALIGN_MIDDLE;
            cell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;

            header.AddCell(cell);

            document.Add(header);
            
            var containerCellSpacingAfter = new PdfPTable(1) { WidthPercentage = 100 };
            CreateTableHelper.InserirCelulaNaTabela(tableTitleFont, "DADOS DO PROCESSO", containerCellSpacingAfter, null, Element.ALIGN_CENTER, Element.ALIGN_MIDDLE);
            containerCellSpacingAfter.SpacingAfter = 10f;
            document.Add(containerCellSpacingAfter);

            var headerDados = new PdfPTable(4) { WidthPercentage = 100 };
            headerDados.SetTotalWidth(new[] { 0.45f, 1f, 0.45f, 1f });

            CreateTableHelper.InserirCelulaNaTabela(dataFont, "Comarca:", headerDados, new[] { 1, 1, 1, 1 });
            CreateTableHelper.InserirCelulaNaTabela(dataFont, model.Comarca, headerDados, new[] { 1, 1, 1, 1 });
            CreateTableHelper.InserirCelulaNaTabela(dataFont, "Vara:", headerDados, new[] { 1, 1, 1, 1 });
            CreateTableHelper.InserirCelulaNaTabela(dataFont, model.Lotacao, headerDados, new[] { 1, 1, 1, 1 });
            CreateTableHelper.InserirCelulaNaTabela(dataFont, "Nº Protocolo:", headerDados, new[] { 1, 1, 1, 1 });
            CreateTableHelper.InserirCelulaNaTabela(dataFont, model.Protocolo.ToString(), headerDados, new[] { 1, 1, 1, 1 });
            CreateTableHelper.InserirCelulaNaTabela(dataFont, "Numero Único:", headerDados, new[] { 1, 1, 1, 1 });
            CreateTableHelper.InserirCelulaNaTabela(dataFont, model.NumeroUnico, headerDados, new[] { 1, 1, 1, 1 });
            CreateTableHelper.InserirCelulaNaTabela(dataFont, "Tipo de Feito:", headerDados, new[] { 1, 1, 1, 1 });
            CreateTableHelper.InserirCelulaNaTabela(dataFont, model.Cod_tipo_feito == (int)BizApolo.Tipo_de_Jurisdicao.Criminal ? "Crime" : "Cível", headerDados, new[] { 1, 1, 1, 1 });
            CreateTableHelper.InserirCelulaNaTabela(dataFont, "Livro:", headerDados, new[] { 1, 1, 1, 1 });
            CreateTableHelper.InserirCelulaNaTabela(dataFont, model.GrupoProcesso, headerDados, new[] { 1, 1, 1, 1 });
            CreateTableHelper.InserirCelulaNaTabela(dataFont, "Gratuidade:", headerDados, new[] { 1, 1, 1, 1 });
            CreateTableHelper.InserirCelulaNaTabela(dataFont, model.DescricaoMotivoGratuidade, headerDados, new[] { 1, 1, 1, 1 });
            CreateTableHelper.InserirCelulaNaTabela(dataFont, "Valor da Causa:", headerDados, new[] { 1, 1, 1, 1 });
            CreateTableHelper.InserirCelulaNaTabela(dataFont, model.Valor_causa.ToString("C"), headerDados, new[] { 1, 1, 1, 1 });
            CreateTableHelper.InserirCelulaNaTabela(dataFont, "Data de Protocolo:", headerDados, new[] { 1, 1, 1, 1 });
            CreateTableHelper.InserirCelulaNaTabela(dataFont, (model.Data_Protocolo.Value).ToShortDateString(), headerDados, new[] { 1, 1, 1, 1 });
            CreateTableHelper.InserirCelulaNaTabela(dataFont, "Tempo de tramitação:", headerDados, new[] { 1, 1, 1, 1 });
            CreateTableHelper.InserirCelulaNaTabela(dataFont, model.DiasTramitando + " dias", headerDados, new[] { 1, 1, 1, 1 });

            if (model.Data_encerramento.HasValue)
            {
                CreateTableHelper.InserirCelulaNaTabela(dataFont, "Data de encerramento:", headerDados, new[] { 1, 1, 1, 1 });
                CreateTableHelper.InserirCelulaNaTabela(dataFont, (model.Data_encerramento.Value).ToShortDateString(), headerDados, new[] { 1, 1, 1, 1 }, 0, 4, 3);
            }
                
            CreateTableHelper.InserirCelulaNaTabela(dataFont, "Tipo de Ação:", headerDados, new[] { 1, 1, 1, 1 });
            CreateTableHelper.InserirCelulaNaTabela(dataFont, model.Tipo_processo, headerDados, new[] { 1, 1, 1, 1 }, 0, 0, 3);
            CreateTableHelper.InserirCelulaNaTabela(dataFont, "Assunto :", headerDados, new[] { 1, 1, 1, 1 });

            var assuntos = string.Empty;
            // Same ordering as the other overload: higher AssuntoPrincipal first, then
            // alphabetical by DescAssunto.
            foreach(var assunto in model.Assuntos.OrderByDescending(e => e.AssuntoPrincipal).ThenBy(e => e.DescAssunto).ToList())
            { 
                if(string.IsNullOrEmpty(assuntos))
                {
                    assuntos = assunto.DescAssunto;
                }
                else
                {
                    assuntos = assuntos + "\n" + assunto.DescAssunto;
                }
            }

            if (model.Assuntos.Count() > 0)
            {
                CreateTableHelper.InserirCelulaNaTabela(dataFont, assuntos, headerDados, new[] { 1, 1, 1, 1 }, 0, 4, 3);
            }

            headerDados.SpacingAfter = 10f;
            document.Add(headerDados);

            PDFGenerator.GerarTabelaCabecalho(document, tableTitleFont, new[] { "Tipo Parte", "Nome Parte" });
            FillTabelaPartes(model, document, bodyFont, tableTitleFont);
        }

        /// <summary>
        /// Writes one two-column table per party, with type and then name. When the party has
        /// lawyers, a blank first-column cell is followed by a borderless nested table in the
        /// second column. It lists each lawyer as sequence, dot and name (sequence 2 gives "2."
        /// before the name), with the OAB in a narrow right column, widths 2 : 0.35.
        /// </summary>
        private static void FillTabelaPartes(DadosProcesso model, Document document, Font bodyFont, Font tableTitleFont)
        {
            foreach (var item in model.Partes)
            {
                var processoGrid = new PdfPTable(2) { WidthPercentage = 100 };
                processoGrid.SetWidths(new float[] { 0.35f, 2f });
                
                CreateTableHelper.InserirCelulaNaTabela(bodyFont, item.TipoDeParte.Tipo, processoGrid, new[] { 1, 1, 1, 1 });
                CreateTableHelper.InserirCelulaNaTabela(bodyFont, item.NomeParte, processoGrid, new[] { 1, 1, 1, 1 });

                // Without lawyers, the party table holds only the type and name row.
                if (item.Advogados.Count() > 0)
                {
                    CreateTableHelper.InserirCelulaNaTabela(bodyFont, string.Empty, processoGrid, new[] { 1, 1, 1, 1 });

                    var advogados = new PdfPTable(2) { WidthPercentage = 100 };
                    advogados.SetWidths(new float[] { 2f, 0.35f });

                    // The nested lawyer table starts with its own header row.
                    CreateTableHelper.InserirCelulaNaTabela(bodyFont, "Nome Advogado(s) da Parte", advogados, null, 1);
                    CreateTableHelper.InserirCelulaNaTabela(bodyFont, "OAB", advogados, null, 1);

                    foreach (var adv in item.Advogados)
                    {
                        CreateTableHelper.InserirCelulaNaTabela(bodyFont, adv.SeqAdvogado.ToString() + "." + adv.NomeAdvogado, advogados, new[] { 1, 1, 1, 1 });
                        CreateTableHelper.InserirCelulaNaTabela(bodyFont, adv.OAB, advogados, new[] { 1, 1, 1, 1 });
                    }

                    // Space after the nested table separates it from the next party.
                    advogados.SpacingAfter = 10f;
                    var cell = new PdfPCell(advogados);
                    cell.Border = 0;
                    processoGrid.AddCell(cell);
                }

                document.Add(processoGrid);
            }
        }

        /// <summary>
        /// Same layout as the DadosProcesso overload, reading PartesProcesso, TipoParte,
        /// AdvogadoParte, SequenciaAdvogado and OabAdvogado instead.
        /// </summary>
        private static void FillTabelaPartes(ProcessoPDFModel model, Document document, Font bodyFont, Font tableTitleFont)
        {
            foreach (var item in model.PartesProcesso)
            {
                var processoGrid = new PdfPTable(2) { WidthPercentage = 100 };
                processoGrid.SetWidths(new float[] { 0.35f, 2f });
                
                CreateTableHelper.InserirCelulaNaTabela(bodyFont, item.TipoParte, processoGrid, new[] { 1, 1, 1, 1 });
                CreateTableHelper.InserirCelulaNaTabela(bodyFont, item.NomeParte, processoGrid, new[] { 1, 1, 1, 1 });

                if (item.AdvogadoParte.Count() > 0)
                {
                    CreateTableHelper.InserirCelulaNaTabela(bodyFont, string.Empty, processoGrid, new[] { 1, 1, 1, 1 });

                    var advogados = new PdfPTable(2) { WidthPercentage = 100 };
                    advogados.SetWidths(new float[] { 2f, 0.35f });

                    CreateTableHelper.InserirCelulaNaTabela(bodyFont, "Nome Advogado(s) da Parte", advogados, null, 1);
                    CreateTableHelper.InserirCelulaNaTabela(bodyFont, "OAB", advogados, null, 1);

                    foreach (var adv in item.AdvogadoParte)
                    {
                        CreateTableHelper.InserirCelulaNaTabela(bodyFont, adv.SequenciaAdvogado.ToString() + "." + adv.NomeAdvogado, advogados, new[] { 1, 1, 1, 1 });
                        CreateTableHelper.InserirCelulaNaTabela(bodyFont, adv.OabAdvogado, advogados, new[] { 1, 1, 1, 1 });
                    }

                    advogados.SpacingAfter = 10f;
                    var cell = new PdfPCell(advogados);
                    cell.Border = 0;
                    processoGrid.AddCell(cell);
                }

                document.Add(processoGrid);
            }
        }
        
        /// <summary>
        /// Imports, in the order given, every attachment whose ChaveOcorrencia equals
        /// chaveOcorrencia, with its bookmark under the given parent. CreatePDF calls it with 0
        /// before the step table and with each step's key afterwards, so an attachment whose key is
        /// neither 0 nor any step's key is never included.
        /// </summary>
        private void CheckAndMergeDocuments(IEnumerable<ProcessoPDFModel.DocumentoAnexado> documentosAnexados, Document document, PdfWriter writer, PdfOutline root, PdfOutline bookmark, int chaveOcorrencia)
        {
            // Runs once per call, before any attachment is converted or merged, even when no
            // attachment matches.
            LicenseHelper.setLic();

            // ToList takes a snapshot of the matches before merging begins.
            foreach (var item in documentosAnexados.Where(e => e.ChaveOcorrencia == chaveOcorrencia).ToList())
            {
                MergePDF(document, writer, root, bookmark, item);
            }
        }

        /// <summary>
        /// Creates the shared objects the other builders write into: an A4 document with 25-point
        /// margins on every side, a MemoryStream that receives the PDF, and a writer bound to both.
        /// Fonts are Helvetica: data 9 normal, body 10 normal, table titles 9 bold, title 12 bold.
        /// The document is opened here, so callers add content right away and must close it before
        /// reading output.
        /// </summary>
        public static void CreatePDFDocument(out Document document, out MemoryStream output, out PdfWriter writer, out Font dataFont, out Font bodyFont, out Font tableTitleFont, out Font titleFont, out PdfOutline root, out PdfOutline bookmark)
        {
            document = new Document(PageSize.A4, 25, 25, 25, 25);

            output = new MemoryStream();

            writer = PdfWriter.GetInstance(document, output);
            // Viewer preferences, version and compression are set before the document is opened
            // below; PageModeUseOutlines asks viewers to show the bookmark panel on opening.
            writer.ViewerPreferences = PdfWriter.PageModeUseOutlines;
            writer.SetPdfVersion(PdfWriter.PdfVersion15);
            writer.CompressionLevel = PdfStream.BEST_COMPRESSION; // Adicionado para diminuir o tamanho de arquivos PDFs
            
            // The page event handler is attached before Open, so it is in place from the first
            // page on.
            writer.PageEvent = new PdfPageEvents();

            dataFont = FontFactory.GetFont("Helvetica", 9, 0);
            bodyFont = FontFactory.GetFont("Helvetica", 10, 0);
            tableTitleFont = FontFactory.GetFont("Helvetica", 9, 1);
            titleFont = FontFactory.GetFont("Helvetica", 12, 1);

            document.Open();

            root = writer.RootOutline;
            bookmark = null;
        }

        /// <summary>
        /// Imports every page of a BizMaterializacao.DocumentoAnexado's Conteudo as is, with no
        /// conversion or stamps, each on a new page sized to that page with its rotation applied.
        /// The first page gets a bookmark under root titled with the capitalized DescricaoArquivo.
        /// Errors are not passed to the caller, so a file that fails leaves whatever pages were
        /// already added.
        /// </summary>
        public static void MergePDF(Document document, PdfWriter writer, PdfOutline root, PdfOutline bookmark, BizMaterializacao.DocumentoAnexado documentoAnexado, bool primeira)
        {
            try
            {
                var cb = writer.DirectContent;

                PdfReader reader = new PdfReader(documentoAnexado.Conteudo);

                int n = reader.NumberOfPages;

                for (var i = 1; i <= n; i++)
                {
                    // The page size must be set before NewPage, because it applies to the page
                    // that NewPage starts.
                    document.SetPageSize(reader.GetPageSizeWithRotation(i));
                    document.NewPage();

                    // The bookmark is made after NewPage, so its destination is the top of the
                    // attachment's first page.
                    if (i == 1)
                    {
                        bookmark = new PdfOutline(
                            root,
                            new iTextSharp.text.pdf.PdfDestination(iTextSharp.text.pdf.PdfDestination.FITH, writer.GetVerticalPosition(true)),
                            documentoAnexado.DescricaoArquivo.Capitalize(),
                            true);
                    }

                    PdfImportedPage page = writer.GetImportedPage(reader, i);

                    // For pages rotated 90 or 270 degrees, the matrix (0, −1, 1, 0, 0, h) maps (x,
                    // y) to (y, h − x), drawing the content upright on the swapped page size.
                    // Example: a 595 × 842 page with rotation 90 has rotated size 842 × 595, so h
                    // = 595, (0, 0) goes to (0, 595) and (595, 842) to (842, 0). Other rotations
                    // use the identity matrix.
                    int rotation = reader.GetPageRotation(i);
                    if (rotation == 90 || rotation == 270)
                    {
                        cb.AddTemplate(page, 0, -1.0F, 1.0F, 0, 0, reader.GetPageSizeWithRotation(i).Height);
                    }
                    else
                    {
                        cb.AddTemplate(page, 1.0F, 0, 0, 1.0F, 0, 0);
                    }
                }

                // A final NewPage makes later content start on a fresh page after the attachment.
                document.NewPage();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Builds the same three-cell signature block as the instance overload, but takes the codes
        /// from the step itself rather than from the case model. It writes a one-table PDF directly
        /// to a fixed file path instead of returning it, and FileMode.Create overwrites that file
        /// on each call.
        /// </summary>
        public static void AssinarDescricaoAndamento(Model.ProcessoPDFModel.Andamento andamento)
        {
            var bodyFont = FontFactory.GetFont("Helvetica", 10, 0);

            //CRIA DOCUMENTO PDF
            Document document = new Document();

            //CRIA TABELA PARA ANDAMENTO
            var table = new PdfPTable(2);

            //CAMINHO E ARQUIVO DE SAIDA
            string path = "c:\\temp\\teste.pdf";

            //ESCREVE O PDF
            var writer = PdfWriter.GetInstance(document, new FileStream(path, FileMode.Create));

            //ABRE DOCUMENTO
            document.Open();

            //TEXTO DA ASSINATURA
            string textoParaAssinatura = string.Format("Documento assinado eletronicamente por {0} em {1}." + Environment.NewLine + "Código de autenticidade C{2}-L{3}-P{4}-O{5}",
                     andamento.NomeDoUsuarioQueConfirmou,
                     andamento.DataAndamento.ToShortDateString(),
                     andamento.CodComarca,
                     andamento.CodLotacao,
                     andamento.Protocolo,
                     andamento.ChaveOcorrencia);

            textoParaAssinatura += Environment.NewLine;

            textoParaAssinatura += "Para conferir a autenticidade acesse o endereço: " + "http://validador.example/web/ValidadorDocumento/" + Environment.NewLine;

            TALNOBEX.Apolo.Helper.CreateTableHelper.InserirCelulaNaTabela(
                bodyFont,
                Environment.NewLine,
                table,
                new[] { 1, 1, 1, 1 }, 3, 4, 2);
            
            TALNOBEX.Apolo.Helper.CreateTableHelper.InserirCelulaNaTabela(
                bodyFont,
                textoParaAssinatura,
                table,
                new[] { 0, 0, 0, 0 },
                3 /* Alinhar Justificado (campo de texto)*/,
                1,
                2);

            TALNOBEX.Apolo.Helper.CreateTableHelper.InserirCelulaNaTabela(
                bodyFont,
                Environment.NewLine,
                table,
                new[] { 1, 1, 0, 1 },
                3,
                4,
                2);

            //ADICIONA AS PARTES AOS PDF
            document.Add(table);

            //FECHA DOCUMENTO
            document.Close();
        }

        /// <summary>
        /// Converts one ProcessoPDFModel attachment to PDF, stamps it and imports its pages into
        /// the open report. The steps are: unwrap the signed file, normalize the extension, convert
        /// Word, spreadsheet or image content to PDF (anything else, PDF included, passes through),
        /// scale to A4, add the signature stamp when its conditions hold, add the authenticity
        /// stamp, then draw each page on a new report page. An error at any step ends this
        /// attachment without reaching the caller, so CreatePDF moves on to the next one.
        /// </summary>
        public void MergePDF(Document document, PdfWriter writer, PdfOutline root, PdfOutline bookmark, ProcessoPDFModel.DocumentoAnexado documentoAnexado)
        {
            try
            {
                var pagina = 0;

                // The content is unwrapped from the signed container first, so every later step
                // works on the inner file.
                var conteudo = TALNOBEX.Apolo.Core.Helper.ArquivoExtensions.ExtrairConteudoDoArquivoAssinado(documentoAnexado.DocumentoAnexo);

                // Normalizes, for example, ".DOCX " to "docx" so the switch below can match
                // lowercase labels.
                var extensao = documentoAnexado.Extensao.ToLower().Replace(".", string.Empty).Trim();

                // For p7s files the type is detected from the content, with "DOCX" passed as the
                // fallback argument.
                if (extensao.Equals("p7s", StringComparison.InvariantCultureIgnoreCase))
                    extensao = MimeType.GetExtension(conteudo, "DOCX");

                switch (extensao)
                {
                    case "doc":
                    case "docx":
                    case "rtf":
                        conteudo = TALNOBEX.Apolo.Core.Helper.ArquivoExtensions.ConvertDocumentToPdf(conteudo);
                        break;
                    case "xls":
                    case "xlsx":
                    case "xlsb":
                        conteudo = TALNOBEX.Apolo.Core.Helper.ArquivoExtensions.ConvertSheetToPdf(conteudo);
                        break;
                    case "jpeg":
                    case "jpg":
                    case "png":
                    case "bmp":
                    case "gif":
                        conteudo = TALNOBEX.Apolo.Core.Helper.ArquivoExtensions.ConvertImageToPdf(conteudo);
                        break;
                }

                // Runs for every attachment type, after any conversion.
                conteudo = TALNOBEX.Apolo.Core.Helper.ArquivoExtensions.PDFScaleToA4(conteudo);

                // The signature stamp needs a protocol date and an OrigemDocumentoApolo of 5 or
                // more, and HoraProtocoloDocumento must then have a value too. pagina is passed by
                // ref and may be changed by the stamp, but it is not read afterwards in this
                // method.
                if (documentoAnexado.DataProtocoloDocumento.HasValue)
                {
                    if (documentoAnexado.OrigemDocumentoApolo.HasValue)
                    {
                        if (documentoAnexado.OrigemDocumentoApolo.Value >= 5)
                        {
                            conteudo = TALNOBEX.Apolo.Core.Helper.ArquivoExtensions.ChancelarAssinaturaEletronica(
                                conteudo,
                                documentoAnexado.Requerente,
                                documentoAnexado.CPFRequerente,
                                documentoAnexado.DataProtocoloDocumento.Value,
                                documentoAnexado.HoraProtocoloDocumento.Value,
                                documentoAnexado.ProtocoloProcesso,
                                ref pagina);
                        }
                    }
                }

                // The authenticity stamp is applied to every attachment, whether or not the
                // signature stamp was.
                conteudo = TALNOBEX.Apolo.Core.Helper.ArquivoExtensions.ChancelarAutenticidade(
                    conteudo,
                    documentoAnexado.Autenticidade,
                    "http://validador.example/web/ValidadorDocumento");

                var cb = writer.DirectContent;
                PdfReader reader = new PdfReader(conteudo);

                int n = reader.NumberOfPages;

                // Same page loop as the static MergePDF: the size is set before NewPage, and
                // rotated pages are turned with the (0, −1, 1, 0, 0, h) matrix.
                for (var i = 1; i <= n; i++)
                {
                    document.SetPageSize(reader.GetPageSizeWithRotation(i));
                    document.NewPage();

                    PdfImportedPage page = null;

                    page = writer.GetImportedPage(reader, i);

                    // If reading the rotation or drawing the rotated page fails, the page is drawn
                    // with the identity matrix instead, so it is still included.
                    try
                    {
                        int rotation = reader.GetPageRotation(i);
                        if (rotation == 90 || rotation == 270)
                        {
                            cb.AddTemplate(page, 0, -1.0F, 1.0F, 0, 0, reader.GetPageSizeWithRotation(i).Height);
                        }
                        else
                        {
                            cb.AddTemplate(page, 1.0F, 0, 0, 1.0F, 0, 0);
                        }
                    }
                    catch (Exception ex)
                    {
                        cb.AddTemplate(page, 1.0F, 0, 0, 1.0F, 0, 0);
                    }

                    // The bookmark is added after the first page is drawn. Drawing on direct
                    // content does not move the writer's vertical position, so the bookmark still
                    // points at the top of that page. It hangs under the step bookmark (or root
                    // for key 0) and is titled with the file name and description.
                    if (i == 1)
                    {
                        PdfOutline bookmarAnexo = new PdfOutline(
                            bookmark,
                            new iTextSharp.text.pdf.PdfDestination(iTextSharp.text.pdf.PdfDestination.FITH, writer.GetVerticalPosition(true)),
                            "Arquivo: " + documentoAnexado.NomeArquivo + " - Descrição: " + documentoAnexado.DescricaoArquivo,
                            true);
                    }
                }

                // Ends on a new page so the next step's table does not land on the last imported
                // page.
                document.NewPage();
            }
            catch (Exception ex)
            {
            }
        }
    }
}
