/*
 * Builds report documents from lists of records with Aspose.Words, and converts word-processing
 * files, images and spreadsheets to PDF, either from file to file or from one in-memory stream to
 * a byte array. The two report builders follow the same steps: set up an A4 page, set a 10.5-point
 * Arial font and centered paragraphs on the builder, write header lines, write a five-column table
 * with one header row and one row per record, then save under c:\temp with a GUID file name and
 * return that path. The public ConvertToPdf overloads pick a private converter by the lowercased
 * extension and turn exceptions into false or null. The internal overload converts into a
 * temporary file beside the input, copies it to the input's name with a .pdf extension, and
 * deletes the input.
 */
using System;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;

namespace TALNOBEX.Apolo.Core.Helper
{
    /// <summary>
    /// Every member is static and the class has no fields, so nothing is kept between calls.
    /// </summary>
    public class AsposeHelper
    {
        #region Documento Eliminação
        /// <summary>
        /// Chama aposse para gerar documento de Eliminados
        /// </summary>
        public static string CreateDocElimiados(System.Collections.Generic.List<Biz.BizApolo.ListaAutos> listaAutos)
        {
            // Holds the generated path, which is the method's return value.
            string nomeArq = string.Empty;
            var doc = new Aspose.Words.Document(new MemoryStream());
            var builder = new Aspose.Words.DocumentBuilder(doc);

            // Page setup is applied to the sections that exist before any content is written, and
            // nothing below adds a section, so it covers the whole report.
            foreach (Aspose.Words.Section sect in doc)
            {
                sect.PageSetup.PaperSize = Aspose.Words.PaperSize.A4;
                // Margins are in points, so 30 points is 30/72 inch, about 1.06 cm, on each side.
                sect.PageSetup.RightMargin = 30.0;
                sect.PageSetup.LeftMargin = 30.0;
                sect.PageSetup.TopMargin = 30.0;
                sect.PageSetup.BottomMargin = 30.0;
            }

            //configura título delconfirmação"
            var titulo_font = builder.Font;
            // Font settings on the builder apply to all text written afterwards, so the header
            // lines and every table cell use 10.5-point black Arial.
            titulo_font.Size = 10.5;
            titulo_font.Bold = false;
            titulo_font.Color = System.Drawing.Color.Black;
            titulo_font.Name = "Arial";

            // Configura Parágrafo para centralizar e manter no mesmo espaço
            var paragraph_format = builder.ParagraphFormat;
            paragraph_format.Alignment = Aspose.Words.ParagraphAlignment.Center;
            // These paragraph settings also stay on the builder and carry over to the paragraphs
            // written after them.
            paragraph_format.KeepTogether = true;

            //*** Inicio do conteúdo ***/
            builder.Writeln("LISTAGEM DE ELIMINAÇÃO DE AUTOS E DOCUMENTOS");            
            // The header text is written exactly as given, with no values filled in.
            builder.Writeln("EDITAL /2019 – DIRETORIA DO FORO");
            // An empty Writeln adds a blank paragraph as a spacer.
            builder.Writeln("");

            // Both values come from application-wide ApoloApp state, which must be set before the
            // call; if one is null, string concatenation prints only the label.
            string xComarca= ApoloApp.Parametros.Comarca;
            string xUnidade= ApoloApp.Lotacao;
            builder.Writeln("UNIDADE JUDICIÁRIA: " + xUnidade);
            builder.Writeln("COMARCA: " + xComarca);
            builder.Writeln("");

            //*** Monta Table em Aspose ***/
            builder.StartTable();

            // Each InsertCell starts a new cell in the current row and Write fills it, so the
            // order of these pairs sets the column order that the data rows below must follow.
            builder.InsertCell();
            builder.Write("Protocolo");

            builder.InsertCell();
            builder.Write("Número Único");

            builder.InsertCell();
            builder.Write("Classe");

            builder.InsertCell();
            builder.Write("Autor");

            builder.InsertCell();
            builder.Write("Réu");

            // Closes the header row after its five cells.
            builder.EndRow();

            //** percorre autos selecionados
            foreach (Biz.BizApolo.ListaAutos lst in listaAutos)
            {
                // Each record writes five cells in the same order as the header. An empty list
                // gives a table with only the header row, and a null list throws from the foreach
                // without being caught here.
                builder.InsertCell();
                builder.Write(lst.Protocolo.ToString());

                builder.InsertCell();
                builder.Write(lst.NumeroUnico);

                builder.InsertCell();
                builder.Write(lst.desc_classe);

                builder.InsertCell();
                builder.Write(lst.Autor);

                builder.InsertCell();
                builder.Write(lst.Reu);
                //*** End of Row Aqui
                builder.EndRow();
            }
            //*** End of Table aqui ***/
            builder.EndTable();

            //** FIM DOC.ASPOSE *** /
            if (!System.IO.Directory.Exists(@"c:\temp"))
                System.IO.Directory.CreateDirectory(@"c:\temp");

            // A fresh GUID gives each call its own file, so reports never overwrite each other.
            nomeArq = @"c:\temp\" + System.Guid.NewGuid().ToString() + ".doc";

            // Saved in the binary Word format that matches the .doc extension. The file is left on
            // disk for the caller, and nothing here deletes it.
            doc.Save(nomeArq, Aspose.Words.SaveFormat.Doc);
            return nomeArq;
        }
        #endregion     


        /// <summary>
        /// Builds the digital-seal report with the same page, font and table layout as the
        /// elimination report, but with different columns, and saves it as PDF instead of .doc.
        /// </summary>
        public static string CreateDocSeloDigital(System.Collections.Generic.List<Biz.BizApolo.RelSeloDigital> listaAutos, string dataInicial, string dataFinal)
        {
            string nomeArq = string.Empty;
            var doc = new Aspose.Words.Document(new MemoryStream());
            var builder = new Aspose.Words.DocumentBuilder(doc);

            foreach (Aspose.Words.Section sect in doc)
            {
                sect.PageSetup.PaperSize = Aspose.Words.PaperSize.A4;
                sect.PageSetup.RightMargin = 30.0;
                sect.PageSetup.LeftMargin = 30.0;
                sect.PageSetup.TopMargin = 30.0;
                sect.PageSetup.BottomMargin = 30.0;
            }

            //configura título delconfirmação"
            var titulo_font = builder.Font;
            titulo_font.Size = 10.5;
            titulo_font.Bold = false;
            titulo_font.Color = System.Drawing.Color.Black;
            titulo_font.Name = "Arial";

            // Configura Parágrafo para centralizar e manter no mesmo espaço
            var paragraph_format = builder.ParagraphFormat;
            paragraph_format.Alignment = Aspose.Words.ParagraphAlignment.Center;
            paragraph_format.KeepTogether = true;

            //*** Inicio do conteúdo ***/
            builder.Writeln("LISTAGEM DE SELOS DIGITAIS UTILIZADOS NO PERÍODO");
            // dataInicial and dataFinal are inserted as given and joined by " e ", so their format
            // is whatever the caller passes.
            builder.Writeln("PERÍODO DE UTILIZAÇÃO: " + string.Format("{0} e {1}", dataInicial, dataFinal));
            builder.Writeln("");

            string xUnidade = ApoloApp.Lotacao;
            // Unlike the elimination report, the unit is uppercased here, and ToUpper throws if
            // Lotacao is null.
            builder.Writeln("UNIDADE JUDICIÁRIA: " + xUnidade.ToUpper());            
            builder.Writeln("");

            //*** Monta Table em Aspose ***/
            builder.StartTable();

            builder.InsertCell();
            builder.Write("Protocolo");

            builder.InsertCell();
            builder.Write("Número Único");

            builder.InsertCell();
            builder.Write("Data Emissão");

            builder.InsertCell();
            builder.Write("Número Selo");

            builder.InsertCell();
            builder.Write("Descrição Ato");

            builder.EndRow();

            //** percorre autos selecionados
            foreach (Biz.BizApolo.RelSeloDigital lst in listaAutos)
            {
                builder.InsertCell();
                builder.Write(lst.Protocolo.ToString());

                builder.InsertCell();
                builder.Write(lst.NumeroUnico);

                builder.InsertCell();
                // In .NET format strings "/" stands for the current culture's date separator, so
                // the printed separator depends on the machine's culture.
                builder.Write(lst.DataEmissao.ToString("dd/MM/yyyy"));

                builder.InsertCell();
                builder.Write(lst.NumeroSeloDigital);

                builder.InsertCell();
                builder.Write(lst.DescricaoAto);
                //*** End of Row Aqui
                builder.EndRow();
            }
            //*** End of Table aqui ***/
            builder.EndTable();

            //** FIM DOC.ASPOSE *** /
            if (!System.IO.Directory.Exists(@"c:\temp"))
                System.IO.Directory.CreateDirectory(@"c:\temp");

            // The .pdf extension matches the PDF save format below, so the returned path can be
            // opened as a PDF.
            nomeArq = @"c:\temp\" + System.Guid.NewGuid().ToString() + ".pdf";

            doc.Save(nomeArq, Aspose.Words.SaveFormat.Pdf);
            return nomeArq;
        }

        /// <summary>
        /// Converte documentos word, rtf, texo, para PDF a partir de arquivo físico
        /// </summary>
        /// <param name="inputFile"></param>
        /// <param name="outputFileName"></param>
        /// <returns></returns>
        private static bool ConvertFromDoc(string inputFile, string outputFileName)
        {
            try
            {
                // The input format is detected when the document is loaded. Any failure in loading
                // or saving is swallowed and reported only as false.
                var doc = new Aspose.Words.Document(inputFile);
                doc.Save(outputFileName, Aspose.Words.SaveFormat.Pdf);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Converte documentos word, rtf, texo, para PDF a partir dentro da memoria
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        private static byte[] ConvertFromDoc(MemoryStream stream)
        {
            try
            {
                // stream2 receives the PDF, and ToArray copies its whole contents whatever the
                // stream position is.
                MemoryStream stream2 = new MemoryStream();

                var doc = new Aspose.Words.Document(stream);
                doc.Save(stream2, Aspose.Words.SaveFormat.Pdf);
                return stream2.ToArray();
            }
            catch (Exception)
            {
                // null tells ConvertToPdf(MemoryStream, string) that conversion failed, and it
                // passes the null on.
                return null;
            }
        }

        /// <summary>
        /// Converte imagens jpg, jpeg, bmp, gif, para PDF a partir de arquivo físico
        /// </summary>
        /// <param name="inputFileName"></param>
        /// <param name="outputFileName"></param>
        /// <returns></returns>
        public static bool ConvertFromImage(string inputFileName, string outputFileName)
        {
            // Each image frame becomes its own page, sized exactly to that frame.
            var doc = new Aspose.Words.Document();
            var builder = new Aspose.Words.DocumentBuilder(doc);

            try
            {
                using (var image = System.Drawing.Image.FromFile(inputFileName))
                {
                    // The first frame dimension is used for the frame count, so a single-frame
                    // image gives a count of 1 and a one-page document.
                    var dim = new FrameDimension(image.FrameDimensionsList[0]);
                    var frameCount = image.GetFrameCount(dim);
                    for (var i = 0; i < frameCount; i++)
                    {
                        // Every frame after the first starts a new section, which lets each page
                        // carry its own page size.
                        if (i != 0)
                        {
                            builder.InsertBreak(Aspose.Words.BreakType.SectionBreakNewPage);
                        }
                        // Selecting the frame makes Width, Height, the resolutions and InsertImage
                        // refer to frame i.
                        image.SelectActiveFrame(dim, i);
                        var senderBounds = builder.PageSetup;
                        // PixelToPoint computes pixels × 72 / dpi; for example, 1200 px at 300 dpi
                        // gives 288 points, or 4 inches.
                        senderBounds.PageWidth = Aspose.Words.ConvertUtil.PixelToPoint(image.Width, image.HorizontalResolution);
                        senderBounds.PageHeight = Aspose.Words.ConvertUtil.PixelToPoint(image.Height, image.VerticalResolution);
                        // The picture is anchored at the page's top-left corner and sized to the
                        // full page, so the margins do not shift it. WrapType.None lets it float
                        // without pushing text.
                        builder.InsertImage(image, Aspose.Words.Drawing.RelativeHorizontalPosition.Page, 0,
                            Aspose.Words.Drawing.RelativeVerticalPosition.Page, 0, senderBounds.PageWidth,
                            senderBounds.PageHeight, Aspose.Words.Drawing.WrapType.None);
                    }
                }
            }

            catch
            {
                // A missing or unreadable image, or any failure while building the pages, returns
                // false without saving anything.
                return false;
            }


            // With only a file name, Save chooses the format from outputFileName's extension. Save
            // sits outside the try, so its exceptions reach the caller, where ConvertToPdf catches
            // them.
            doc.Save(outputFileName);
            return true;
        }

        /// <summary>
        /// Converte imagens jpg, jpeg, bmp, gif, para PDF a partir dentro da memoria
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static byte[] ConvertFromImage(MemoryStream stream)
        {
            // Create an instance of the Document class
            var doc = new Aspose.Words.Document();

            // Initialize a DocumentBuilder that will be used to insert images into the document
            var builder = new Aspose.Words.DocumentBuilder(doc);

            // Receives the PDF output once every frame has been placed.
            MemoryStream stream2 = new MemoryStream();

            try
            {
                // Load the input image from stream
                using (var image = System.Drawing.Image.FromStream(stream))
                {
                    // Same per-frame layout as the file overload. The source stream stays open
                    // while the image is used, and the image is disposed before the save.
                    var dim = new FrameDimension(image.FrameDimensionsList[0]);
                    var frameCount = image.GetFrameCount(dim);
                    for (var i = 0; i < frameCount; i++)
                    {
                        if (i != 0)
                        {
                            builder.InsertBreak(Aspose.Words.BreakType.SectionBreakNewPage);
                        }
                        image.SelectActiveFrame(dim, i);
                        var senderBounds = builder.PageSetup;
                        senderBounds.PageWidth = Aspose.Words.ConvertUtil.PixelToPoint(image.Width, image.HorizontalResolution);
                        senderBounds.PageHeight = Aspose.Words.ConvertUtil.PixelToPoint(image.Height, image.VerticalResolution);
                        builder.InsertImage(image, Aspose.Words.Drawing.RelativeHorizontalPosition.Page, 0,
                            Aspose.Words.Drawing.RelativeVerticalPosition.Page, 0, senderBounds.PageWidth,
                            senderBounds.PageHeight, Aspose.Words.Drawing.WrapType.None);
                    }
                }
            }
            catch
            {
                // Load or layout failures return null, which matches the other in-memory
                // converters.
                return null;
            }

            // Save is outside the try, so a failure here throws to the caller, and the public
            // stream ConvertToPdf turns it into null.
            doc.Save(stream2, Aspose.Words.SaveFormat.Pdf);

            return stream2.ToArray();
        }


        /// <summary>
        /// Converte documentos xls, xlsx, xlsb para PDF a partir de arquivo físico
        /// </summary>
        /// <param name="inputFile"></param>
        /// <param name="outputFileName"></param>
        /// <returns></returns>
        private static bool ConvertFromCells(string inputFile, string outputFileName)
        {
            try
            {
                var wb = new Aspose.Cells.Workbook();
                wb.LoadData(inputFile);
                // The workbook is saved as PDF, and any exception in loading or saving becomes
                // false.
                wb.Save(outputFileName, Aspose.Cells.FileFormatType.Pdf);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Converte documentos xls, xlsx, xlsb para PDF a partir dentro da memoria
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        private static byte[] ConvertFromCells(MemoryStream stream)
        {
            try
            {
                MemoryStream stream2 = new MemoryStream();

                var wb = new Aspose.Cells.Workbook();
                wb.LoadData(stream);
                // The PDF bytes are written to stream2 and copied out with ToArray; any failure
                // returns null.
                wb.Save(stream2, Aspose.Cells.FileFormatType.Pdf);
                return stream2.ToArray();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Converte para PDF a partir de arquivo físico
        /// </summary>
        /// <param name="inputFile"></param>
        /// <param name="outputFile"></param>
        /// <param name="extensaoArquivo"></param>
        /// <returns></returns>
        public static bool ConvertToPdf(string inputFile, string outputFile, string extensaoArquivo)
        {
            try
            {
                // The extension must be given without a leading dot. For example, "DOCX"
                // lowercases to "docx" and goes to ConvertFromDoc, while ".docx" matches no case
                // and ends as false. A null extension throws on ToLower and also ends as false.
                switch (extensaoArquivo.ToLower())
                {
                    case "doc":
                    case "docx": case "rtf": case "txt": case "html": case "htm":
                        return ConvertFromDoc(inputFile, outputFile);
                    case "jpeg":
                    case "jpg":
                    case "png":
                    case "bmp":
                    case "gif":
                        return ConvertFromImage(inputFile, outputFile);
                    case "xls":
                    case "xlsx":
                    case "xlsb":
                        return ConvertFromCells(inputFile, outputFile);
                    default:
                        // An unsupported type throws, and the catch below turns that into false,
                        // so callers cannot tell it apart from a failed conversion.
                        throw new FormatException("Não há suporte para converter este tipo");
                }
            }
            catch (Exception)
            {
               return false;
            }
        }

        /// <summary>
        /// Converte para PDF a partir dentro da memoria
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="extensaoArquivo"></param>
        /// <returns></returns>
        public static byte[] ConvertToPdf(MemoryStream stream, string extensaoArquivo)
        {
            try
            {
                // Uses the same extension-to-converter mapping as the file overload, but here
                // failure and unsupported types both give null.
                switch (extensaoArquivo.ToLower())
                {
                    case "doc":
                    case "docx":
                    case "rtf":
                    case "txt":
                    case "html":
                    case "htm":
                        return ConvertFromDoc(stream);
                    case "jpeg":
                    case "jpg":
                    case "png":
                    case "bmp":
                    case "gif":
                        return ConvertFromImage(stream);
                    case "xls":
                    case "xlsx":
                    case "xlsb":
                        return ConvertFromCells(stream);
                    default:
                        throw new FormatException("Não há suporte para converter este tipo");
                }
            }
            catch (Exception)
            {
                return null;
            }
        }


        /// <summary>
        /// Converte para PDF a partir de arquivo físico
        /// </summary>
        internal static void ConvertToPdf(string tipoDoc, string _filename)
        {

            // tipoDoc is the extension that the switch expects, passed third to the file overload.
            // The "n" format gives 32 hex digits with no hyphens, so for C:\x\a.docx the temporary
            // file is C:\x\<32 hex>.pdf. A bare file name has an empty directory, which puts the
            // temporary file in the current directory.
            Guid uniqueKey = Guid.NewGuid();
            string outputFile = Path.Combine(Path.GetDirectoryName(_filename), uniqueKey.ToString("n") + ".pdf");
            // The boolean result is not checked. If conversion fails and the temporary file is
            // never created, the File.Copy below throws, and the input is not deleted.
            AsposeHelper.ConvertToPdf(_filename, outputFile, tipoDoc);
            // The copy goes to the input's path with its extension changed to .pdf. File.Copy
            // without an overwrite flag throws if that file already exists.
            File.Copy(outputFile, Path.ChangeExtension(_filename, ".pdf"));
            // The input is deleted only after the copy succeeds, so a failed copy leaves the
            // original in place.
            File.Delete(_filename);
            // The temporary file is deleted last, so only the .pdf copy remains.
            if (File.Exists(outputFile))
                File.Delete(outputFile);
        }
    }
}
