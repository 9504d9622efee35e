/*
 * Stamps PDFs with a vertical band along each page's right edge. The band carries an
 * electronic-signature line (document number, protocol date and time, signer and cpfAutor) and a
 * second authenticity line (GUID plus a validation address). Each ChancelarDocumento entry point
 * gets the PDF bytes from a temp file, an in-memory array or a MovimentoEAnexo, and where it calls
 * AssinaturaDigitalHelper.Extrair it keeps only the first item returned. It then applies the
 * signature stamp followed by the authenticity stamp, an order every entry point keeps. The two
 * void overloads read their values from a string array, write the result over the temp file named
 * in its first slot, and swallow any failure; the other overloads return the bytes.
 */
using System;
using System.IO;
using System.Linq;
using iTextSharp.text;
using iTextSharp.text.pdf;
using TALNOBEX.Apolo.Lib.Helper;
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo.Core.Helper
{
    /// <summary>
    /// Every member is static, so callers use it without creating an instance.
    /// </summary>
    public class ChancelaHelper
    {
        /// <summary>
        /// Because the field is static, one value is shared by every call and every thread. Each
        /// overload that takes the string array overwrites it with element [1].
        /// </summary>
        private static String pathArquivo = "";

        /// <summary>
        /// Entry point driven by a MovimentoEAnexo. It normalizes orientation, then stamps only
        /// when Documento_Autenticidade is 5, 6 or 7. In any other case, or when a stamp step
        /// yields null, it returns the possibly rotated but unstamped bytes.
        /// </summary>
        internal static byte[] ChancelarDocumento(byte[] conteudo, MovimentoEAnexo doc)
        {
            using (PdfReader reader = new PdfReader(conteudo))
            {
                // Only page 1 decides orientation. A first page of 842 by 595 makes RotatePdf turn
                // the whole document 90 degrees, while 595 by 842 leaves it as it is. The reader
                // is disposed before conteudo is replaced.
                Single height = reader.GetPageSizeWithRotation(1).Height;
                if (reader.GetPageSizeWithRotation(1).Width > height)  //Se a largura for maior que a altura, gira 90 graus
                {
                    conteudo = PdfHelper.RotatePdf(conteudo, 90);
                }
            }

            // A null Documento_Autenticidade matches none of the three values, so the document
            // comes back without stamps.
            if ((new Byte?[] { 5, 6, 7 }).Contains(doc.Documento_Autenticidade))
            {
                // The stamps are applied to the A4-scaled copy, but that copy is returned only if
                // both stamp steps give non-null bytes; otherwise the unscaled conteudo comes
                // back.
                byte[] documento = PdfHelper.PDFScaleToA4(conteudo);
                // The .Value reads throw InvalidOperationException when the protocol date or time
                // is null. Nothing here catches it, so the caller receives it.
                documento = ChancelarAssinaturaEletronica(
                    documento
                    , doc.Documento_Requerente
                    , doc.Cpf_requerente
                    , doc.data_protocolo_documento.Value
                    , doc.hora_protocolo_documento.Value
                    , doc.Protocolo
                    , doc.Folhas);

                // Recupera o guid do documento para colocar na assinatura da autenticidade.
                if (documento != null)
                {
                    string autenticidade = doc.Autenticidade.ToString();
                    // The Guid constructor throws FormatException unless Autenticidade's text is a
                    // GUID in a form it accepts, and that also propagates to the caller.
                    Guid guid = new Guid(autenticidade);
                    // The validation address comes from the application settings, not from the
                    // method's default parameter.
                    documento = ChancelarAutenticidade(documento, guid, TALNOBEX.Apolo.Properties.Settings.Default.ValidacaoDocumento);
                    if (documento != null)
                        return documento;

                }
            }

            return conteudo;
        }

        /// <summary>
        /// Its single object parameter fits ParameterizedThreadStart. paramGenerico must be a
        /// string[] of at least eight items: [0] temp PDF path, read and then overwritten; [1]
        /// stored in pathArquivo; [2] signer; [3] cpf; [4] protocol date; [5] protocol time; [6]
        /// protocol number as an integer; [7] authenticity GUID text.
        /// </summary>
        public static void ChancelarDocumento(object paramGenerico)
        {
            // Any exception, whether from a bad cast, index, parse or GUID, ends the method
            // silently. The temp file stays as it was unless the failure happens during the final
            // write.
            try
            {
                int totalLinhas = 0;
                string arquivoTemporario = ((string[])paramGenerico)[0];
                pathArquivo = ((string[])paramGenerico)[1];
                string documento_Requerente = ((string[])paramGenerico)[2];
                string cpf_requerente = ((string[])paramGenerico)[3];
                string data_protocolo_documento = ((string[])paramGenerico)[4];
                string hora_protocolo_documento = ((string[])paramGenerico)[5];
                string protocolo = ((string[])paramGenerico)[6];
                // Removes every brace and every occurrence of the text "guid" before parsing, so
                // wrapped forms reduce to the bare hyphenated GUID.
                string autenticidade = ((string[])paramGenerico)[7].Replace("}", "").Replace("{", "").Replace("guid", "");
                Guid guid = new Guid(autenticidade);

                byte[] conteudo = null;
                // FileShare.Read lets other readers keep the file open. The stream is closed
                // before the same path is reopened for writing below.
                using (BinaryReader br = new BinaryReader(new FileStream(arquivoTemporario, FileMode.Open, FileAccess.Read, FileShare.Read)))
                {
                    conteudo = new byte[br.BaseStream.Length];
                    br.Read(conteudo, 0, conteudo.Length);
                }

                // Extrai conteudo armazenado no banco, pois ele pode estar chancelado aprovado
                byte[] documento_extraido = AssinaturaDigitalHelper.Extrair(conteudo)[0] as byte[];

                // The signature stamp is applied before the authenticity stamp, so the
                // authenticity line is drawn on top of the already signed PDF.
                conteudo = documento_extraido.ChancelarAssinaturaEletronica(
                    documento_Requerente
                    , cpf_requerente
                    , DateTime.Parse(data_protocolo_documento)
                    , DateTime.Parse(hora_protocolo_documento)
                    , int.Parse(protocolo)
                    , ref totalLinhas
                    );

                conteudo = conteudo.ChancelarAutenticidade(
                            guid
                            , TALNOBEX.Apolo.Properties.Settings.Default.ValidacaoDocumento
                            );

                // FileMode.Create truncates the temp file, so the stamped PDF fully replaces the
                // old content at the path from element [0].
                FileStream fs = new FileStream(arquivoTemporario, System.IO.FileMode.Create);
                System.IO.BinaryWriter bw = new System.IO.BinaryWriter(fs);
                bw.Write(conteudo);
                bw.Close();
                fs.Close();
            }
            catch (Exception )
            {

                // Apenas para disparar a thread e chancelar o documento
            }
        }

        /// <summary>
        /// Returns the doubly stamped PDF, or null on any exception. The signature step receives
        /// assinatura as its single text argument instead of the separate protocol fields.
        /// </summary>
        public static byte[] ChancelarDocumento(byte[] documento, string assinatura, Guid guid)
        {
            try
            {
                byte[] conteudo = null;
                // Copies documento into a new array through a MemoryStream, so Extrair gets the
                // copy rather than the caller's array.
                using (BinaryReader reader = new BinaryReader(new MemoryStream(documento)))
                {
                    conteudo = new byte[reader.BaseStream.Length];
                    reader.Read(conteudo, 0, conteudo.Length);
                }

                // Extrai conteudo armazenado no banco, pois ele pode estar chancelado aprovado
                byte[] documento_extraido = AssinaturaDigitalHelper.Extrair(conteudo)[0] as byte[];

                conteudo = documento_extraido.ChancelarAssinaturaEletronica(
                    assinatura
                    );

                conteudo = conteudo.ChancelarAutenticidade(
                            guid
                            , TALNOBEX.Apolo.Properties.Settings.Default.ValidacaoDocumento
                            );

                // LINQ ToArray hands back another copy of the stamped bytes.
                return conteudo.ToArray();
            }
            catch (Exception )
            {

                return null;
            }
        }
        /// <summary>
        /// Same flow as the thread entry above, except the source PDF comes from documento instead
        /// of the temp file. Element [0] is still the path the result is written to.
        /// </summary>
        public static void ChancelarDocumento(byte[] documento, object paramGenerico)
        {
            try
            {
                int totalLinhas = 0;
                string arquivoTemporario = ((string[])paramGenerico)[0];
                pathArquivo = ((string[])paramGenerico)[1];
                string documento_Requerente = ((string[])paramGenerico)[2];
                string cpf_requerente = ((string[])paramGenerico)[3];
                string data_protocolo_documento = ((string[])paramGenerico)[4];
                string hora_protocolo_documento = ((string[])paramGenerico)[5];
                string protocolo = ((string[])paramGenerico)[6];
                string autenticidade = ((string[])paramGenerico)[7].Replace("}", "").Replace("{", "").Replace("guid", "");
                Guid guid = new Guid(autenticidade);

                byte[] conteudo = null;
                using (BinaryReader reader = new BinaryReader(new MemoryStream(documento)))
                {
                    conteudo = new byte[reader.BaseStream.Length];
                    reader.Read(conteudo, 0, conteudo.Length);
                }

                // Extrai conteudo armazenado no banco, pois ele pode estar chancelado aprovado
                byte[] documento_extraido = AssinaturaDigitalHelper.Extrair(conteudo)[0] as byte[];

                conteudo = documento_extraido.ChancelarAssinaturaEletronica(
                    documento_Requerente
                    , cpf_requerente
                    , DateTime.Parse(data_protocolo_documento)
                    , DateTime.Parse(hora_protocolo_documento)
                    , int.Parse(protocolo)
                    , ref totalLinhas
                    );

                conteudo = conteudo.ChancelarAutenticidade(
                            guid
                            , TALNOBEX.Apolo.Properties.Settings.Default.ValidacaoDocumento
                            );

                FileStream fs = new FileStream(arquivoTemporario, System.IO.FileMode.Create);
                System.IO.BinaryWriter bw = new System.IO.BinaryWriter(fs);
                bw.Write(conteudo);
                bw.Close();
                fs.Close();
            }
            catch (Exception )
            {
                // Apenas para disparar a thread e chancelar o documento
            }
        }

        /// <summary>
        /// Returns the stamped bytes instead of writing a file. On failure it shows an alert with
        /// the exception message, titled Atenção, and then returns null.
        /// </summary>
        public static byte[] ChancelarDocumento(byte[] documento, object paramGenerico, String nomeArquivo)
        {
            try
            {
                String arquivoTemporario = ((string[])paramGenerico)[0];
                pathArquivo = ((string[])paramGenerico)[1];
                string documento_Requerente = ((string[])paramGenerico)[2];
                string cpf_requerente = ((string[])paramGenerico)[3];
                string data_protocolo_documento = ((string[])paramGenerico)[4];
                string hora_protocolo_documento = ((string[])paramGenerico)[5];
                string protocolo = ((string[])paramGenerico)[6];
                string autenticidade = ((string[])paramGenerico)[7].Replace("}", "").Replace("{", "").Replace("guid", "");
                Guid guid = new Guid(autenticidade);

                byte[] conteudo = null;
                using (BinaryReader reader = new BinaryReader(new MemoryStream(documento)))
                {
                    conteudo = new byte[reader.BaseStream.Length];
                    reader.Read(conteudo, 0, conteudo.Length);
                }

                // Extrai conteudo armazenado no banco, pois ele pode estar chancelado aprovado
                conteudo = AssinaturaDigitalHelper.Extrair(conteudo)[0] as byte[];

                // The extracted PDF is scaled to A4 before the signature step, and the null check
                // below handles that step returning null.
                conteudo = conteudo.PDFScaleToA4().ChancelarAssinaturaEletronicaWRepair(
                    documento_Requerente
                    , cpf_requerente
                    , DateTime.Parse(data_protocolo_documento)
                    , DateTime.Parse(hora_protocolo_documento)
                    , int.Parse(protocolo)
                    );

                // When the signature step returns null, a generated error page naming the
                // requerente and nomeArquivo takes the document's place. That page still receives
                // the authenticity stamp below.
                if (conteudo == null)
                {
                    conteudo = TALNOBEX.Apolo.Core.Helper.Pdf.CreatePageError(documento_Requerente, nomeArquivo);
                }


                conteudo = conteudo.ChancelarAutenticidade(
                            guid
                            , TALNOBEX.Apolo.Properties.Settings.Default.ValidacaoDocumento
                            );

                return conteudo;
            }
            catch (Exception ex)
            {
                WindowHelper.Alert(ex.Message, "Atenção");
            }

            return null;
        }

        /// <summary>
        /// The returned bytes form a new PDF built by doc and writer; no page from src is imported
        /// into it.
        /// </summary>
        public static byte[] ManipulatePdf(byte[] src)
        {
            Document doc = new Document();
            PdfReader reader = new PdfReader(src);
            using (var ms = new MemoryStream())
            {
                PdfWriter writer = PdfWriter.GetInstance(doc, ms);
                doc.Open();
                PdfContentByte cb = writer.DirectContent;
                PdfDestination pd = new PdfDestination(0, -1, -1, 1.0f);
                PdfAction.GotoLocalPage(1, pd, writer);
                reader.Close();
                // Setting PageEmpty to false lets doc.Close emit its single open page instead of
                // throwing for a document with no content.
                writer.PageEmpty = false;
                doc.Close();
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Stamps every page with the signature line and returns the new bytes. A refAnd that
        /// starts with Ref is added after the protocol number; any other refAnd is ignored.
        /// </summary>
        public static byte[] ChancelarAssinaturaEletronica(byte[] sourceContent, string autor, string cpfAutor, DateTime dataProtocolo, DateTime horaProtocolo, int numeroProtocolo, string refAnd = null)
        {
            using (var ms = new MemoryStream())
            {
                using (var reader = new PdfReader(sourceContent))
                {
                    // The true argument selects append mode, so the stamps are written as an
                    // incremental update after the original bytes instead of rewriting the file.
                    using (PdfStamper stamper = new PdfStamper(reader, ms, reader.PdfVersion, true))
                    {
                        iTextSharp.text.Font times = FontFactory.GetFont("Helvetica", "Cp1252", false, 8, iTextSharp.text.Font.BOLD, BaseColor.Black);
                        PdfGState gs1 = new PdfGState();
                        int totalPageNumber = reader.NumberOfPages;

                        PdfWriter writer = PdfWriter.GetInstance(new Document(), ms);

                        string refAndNum = numeroProtocolo.ToString();
                        // Example: numeroProtocolo 123 with refAnd "Ref 45" gives " 123: Ref 45",
                        // while refAnd "45" or null leaves "123".
                        if (!string.IsNullOrEmpty(refAnd) && refAnd.StartsWith("Ref"))
                            refAndNum = string.Format(" {0}: {1}", numeroProtocolo.ToString(), refAnd);
                        // The date uses the current culture's short date format, and the time
                        // comes from horaProtocolo's TimeOfDay, so a time of 14:05 prints
                        // 14:05:00.
                        String texto = string.Format("Documento: {0} - Protocolado em: {1} às {2} e assinado eletronicamente por: {3}:{4}", refAndNum, dataProtocolo.ToShortDateString(), horaProtocolo.TimeOfDay.ToString(), autor, cpfAutor);
                        for (int pageNo = 1; pageNo <= totalPageNumber; pageNo++)
                        {
                            PdfImportedPage page;

                            // exceção provisória até removê-las do banco
                            try
                            {
                                page = stamper.GetImportedPage(reader, pageNo);
                            }
                            catch (Exception)
                            {
                                // A page that cannot be imported is replaced by page 1 of a
                                // generated blank page carrying a warning, then imported again. If
                                // that second import fails, the exception leaves the method.
                                var blank = PdfHelper.CreateBlankPage("Página em branco criada devido a erro de leitura do pdf. Favor verificar com o Requerente.");
                                stamper.ReplacePage(blank, 1, pageNo);

                                page = stamper.GetImportedPage(reader, pageNo);
                            }

                            PdfContentByte cb = stamper.GetOverContent(pageNo);
                            int rotation = reader.GetPageRotation(pageNo);

                            cb.SaveState();
                            cb.SetGState(gs1);
                            cb.SetColorFill(BaseColor.Black);

                            // The band is a 23-point strip against the right edge, running the
                            // full page height; on a 595 by 842 page it spans x 572 to 595. Pages
                            // rotated 90 swap width and height, so the strip uses the turned
                            // page's dimensions.
                            var qquadro = new Rectangle((page.Width) - 23, page.Height - 0, page.Width - 0, 0 + 0);
                            if (rotation == 90)
                                qquadro = new Rectangle((page.Height) - 23, page.Width - 0, page.Height - 0, 0 + 0);

                            qquadro.BackgroundColor = new BaseColor(235, 235, 235, 00);

                            cb.Rectangle(qquadro);
                            cb.FillStroke();

                            cb.BeginText();
                            cb.SetFontAndSize(times.BaseFont, 8);

                            // There are three placements. Pages whose width does not exceed their
                            // height, and wider pages rotated 90, get text turned 90 degrees, 15
                            // points in from the right edge and starting 45 points up. A wider
                            // unrotated page gets horizontal text 45 points from the left and 5
                            // points above the bottom.
                            if (page.Width <= page.Height)
                                cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, texto, (page.Width) - 15, 45, 90);
                            else
                            {
                                if (rotation == 90)
                                    cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, texto, (page.Height) - 15, 45, 90);
                                else
                                    cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, texto, 45, 0 + 5, 0);
                            }


                            cb.EndText();
                            cb.RestoreState();
                        }
                        // The stamper must be closed before ms.ToArray, because it finishes
                        // writing its output to ms on close.
                        stamper.Close();
                        reader.Close();


                        return ms.ToArray();
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same drawing scheme as the signature stamp with a narrower band: 12 points wide
        /// with text 5 points from the edge, against 23 and 15 there. When both stamps are applied,
        /// the two lines therefore sit side by side.
        /// </summary>
        public static byte[] ChancelarAutenticidade(byte[] sourceContent, Guid autenticidade, string urlValidacao = "http://validacao.example/web/ValidadorDocumento")
        {
            using (var ms = new MemoryStream())
            {
                using (var reader = new PdfReader(sourceContent))
                {
                    using (PdfStamper stamper = new PdfStamper(reader, ms, reader.PdfVersion, true))
                    {
                        iTextSharp.text.Font times = FontFactory.GetFont("Helvetica", "Cp1252", false, 8, iTextSharp.text.Font.BOLD, BaseColor.Black);
                        PdfGState gs1 = new PdfGState();
                        int totalPageNumber = reader.NumberOfPages;

                        PdfWriter writer = PdfWriter.GetInstance(new Document(), ms);

                        // The D format prints the GUID as 32 hex digits in hyphenated groups,
                        // without braces.
                        string texto = String.Format("Autenticidade do documento: {0:D}. Para conferir a autenticidade acesse o endereço {1}", autenticidade, urlValidacao);
                        for (int pageNo = 1; pageNo <= totalPageNumber; pageNo++)
                        {
                            PdfImportedPage page;

                            // exceção provisória até removê-las do banco
                            try
                            {
                                page = stamper.GetImportedPage(reader, pageNo);
                            }
                            catch (Exception)
                            {
                                // Unlike the signature stamp, an unreadable page is skipped here
                                // and left without the authenticity line.
                                continue;
                            }

                            PdfContentByte cb = stamper.GetOverContent(pageNo);
                            int rotation = reader.GetPageRotation(pageNo);

                            cb.SaveState();
                            cb.SetGState(gs1);
                            cb.SetColorFill(BaseColor.Black);

                            var qquadro = new Rectangle((page.Width) - 12, page.Height - 0, page.Width - 0, 0 + 0);
                            if (rotation == 90)
                                qquadro = new Rectangle((page.Height) - 12, page.Width - 0, page.Height - 0, 0 + 0);

                            qquadro.BackgroundColor = new BaseColor(235, 235, 235, 00);

                            cb.Rectangle(qquadro);
                            cb.FillStroke();

                            cb.BeginText();
                            cb.SetFontAndSize(times.BaseFont, 8);

                            if (page.Width <= page.Height)
                                cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, texto, (page.Width) - 5, 45, 90);
                            else
                            {
                                if (rotation == 90)
                                    cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, texto, (page.Height) - 5, 45, 90);
                                else
                                    cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, texto, 45, 0 + 5, 0);
                            }


                            cb.EndText();
                            cb.RestoreState();
                        }
                        // Full compression is set on both the stamper and its writer before
                        // closing, so the objects written on close are compressed.
                        stamper.SetFullCompression();
                        stamper.Writer.SetFullCompression();
                        stamper.Close();
                        reader.Close();

                        return ms.ToArray();
                    }
                }
            }
        }
    }

}
