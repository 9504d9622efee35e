// Stand-in for Aspose.Words file formats: reads RTF, DOCX and text into the document, writes it as RTF or as PDF through iTextSharp.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Aspose.Words.Tables;
using Element = iTextSharp.text.Element;
using BaseColor = iTextSharp.text.BaseColor;
using iTextSharp.text.pdf;

namespace Aspose.Words
{
    internal static class DocumentFormats
    {
        public static void ReadText(Document document, string text)
        {
            foreach (string line in text.Replace("\r\n", "\n").Split('\n'))
            {
                var paragraph = new Paragraph();
                paragraph.Text.Append(line);
                document.FirstSection.Body.Nodes.Add(paragraph);
            }
        }

        /// <summary>
        /// Only the top-level paragraphs and tables of word/document.xml are read, all into the
        /// first section; headers, footers, pictures, section breaks and styles are dropped,
        /// whereas Aspose.Words loads them into the document model.
        /// </summary>
        public static void ReadDocx(Document document, byte[] data)
        {
            XNamespace w = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
            XDocument xml;
            using (var package = Package.Open(new MemoryStream(data), FileMode.Open, FileAccess.Read))
                xml = XDocument.Load(package.GetPart(new Uri("/word/document.xml", UriKind.Relative)).GetStream());
            Func<XElement, Paragraph> read = p =>
            {
                var paragraph = new Paragraph();
                foreach (var e in p.Descendants())
                {
                    if (e.Name == w + "t") paragraph.Text.Append(e.Value);
                    else if (e.Name == w + "tab") paragraph.Text.Append('\t');
                    else if (e.Name == w + "br") paragraph.Text.Append('\n');
                }
                string jc = p.Descendants(w + "jc").Select(j => (string)j.Attribute(w + "val")).FirstOrDefault();
                paragraph.Alignment = jc == "center" ? ParagraphAlignment.Center : jc == "right" ? ParagraphAlignment.Right : jc == "both" ? ParagraphAlignment.Justify : ParagraphAlignment.Left;
                // Bold is set for the whole paragraph when any run in it has a w:b element, and
                // only the paragraph's first w:jc gives its alignment; Aspose.Words keeps bold per
                // run.
                paragraph.Bold = p.Descendants(w + "b").Any();
                return paragraph;
            };
            foreach (var element in xml.Root.Element(w + "body").Elements())
            {
                if (element.Name == w + "p") document.FirstSection.Body.Nodes.Add(read(element));
                else if (element.Name == w + "tbl")
                {
                    var table = new Table();
                    foreach (var tr in element.Elements(w + "tr"))
                    {
                        var row = new Row();
                        foreach (var tc in tr.Elements(w + "tc"))
                        {
                            var cell = new Cell();
                            cell.Paragraphs.AddRange(tc.Elements(w + "p").Select(read));
                            row.Cells.Add(cell);
                        }
                        table.Rows.Add(row);
                    }
                    document.FirstSection.Body.Nodes.Add(table);
                }
            }
        }

        /// <summary>Paragraphs, their alignment, bold and size, table rows and cells, section and page breaks; pictures and other destinations are skipped.</summary>
        public static void ReadRtf(Document document, string rtf)
        {
            var skip = new HashSet<string> { "fonttbl", "colortbl", "stylesheet", "info", "pict", "object", "header", "footer", "headerl", "headerr", "footerl", "footerr", "listtable", "listoverridetable", "themedata", "latentstyles", "datastore", "xmlnstbl", "rsidtbl", "generator", "fldinst" };
            var encoding = Encoding.GetEncoding(1252);
            var groups = new Stack<bool>();
            bool skipping = false, inTable = false, bold = false;
            int fontSize = 20, skipChars = 0;
            var alignment = ParagraphAlignment.Left;
            var paragraph = new Paragraph();
            Table table = null;
            Row row = null;
            Cell cell = null;
            var bytes = new List<byte>();
            Action flushBytes = () => { if (bytes.Count > 0) { paragraph.Text.Append(encoding.GetString(bytes.ToArray())); bytes.Clear(); } };
            Action<bool> endParagraph = (pageBreak) =>
            {
                flushBytes();
                // Bold, size and alignment are taken as they stand when the paragraph ends and
                // apply to all of its text, so formatting changed partway through a paragraph is
                // lost; Aspose.Words keeps such formatting per run.
                paragraph.Alignment = alignment; paragraph.Bold = bold; paragraph.FontSize = fontSize / 2.0;
                if (inTable)
                {
                    if (cell == null) cell = new Cell();
                    cell.Paragraphs.Add(paragraph);
                }
                else
                {
                    if (table != null) { document.Sections.Last().Body.Nodes.Add(table); table = null; }
                    document.Sections.Last().Body.Nodes.Add(paragraph);
                }
                paragraph = new Paragraph { PageBreakBefore = pageBreak };
            };
            int i = 0;
            while (i < rtf.Length)
            {
                char c = rtf[i];
                if (c == '{') { flushBytes(); groups.Push(skipping); i++; if (i < rtf.Length && rtf[i] == '\\' && i + 1 < rtf.Length && rtf[i + 1] == '*') skipping = true; continue; }
                if (c == '}') { flushBytes(); skipping = groups.Count > 0 ? groups.Pop() : false; i++; continue; }
                if (c == '\r' || c == '\n') { i++; continue; }
                if (c != '\\')
                {
                    if (!skipping) { if (skipChars > 0) skipChars--; else bytes.Add((byte)(c < 256 ? c : '?')); }
                    i++;
                    continue;
                }
                i++;
                if (i >= rtf.Length) break;
                char s = rtf[i];
                if (s == '\'')
                {
                    if (!skipping && i + 2 < rtf.Length) { if (skipChars > 0) skipChars--; else bytes.Add(byte.Parse(rtf.Substring(i + 1, 2), NumberStyles.HexNumber)); }
                    i += 3;
                    continue;
                }
                if (!char.IsLetter(s))
                {
                    if (!skipping && (s == '\\' || s == '{' || s == '}')) bytes.Add((byte)s);
                    else if (!skipping && s == '~') bytes.Add(0xA0);
                    i++;
                    continue;
                }
                int start = i;
                while (i < rtf.Length && char.IsLetter(rtf[i])) i++;
                string word = rtf.Substring(start, i - start);
                int numberStart = i;
                if (i < rtf.Length && (rtf[i] == '-' || char.IsDigit(rtf[i]))) { i++; while (i < rtf.Length && char.IsDigit(rtf[i])) i++; }
                int? number = i > numberStart ? int.Parse(rtf.Substring(numberStart, i - numberStart)) : (int?)null;
                if (i < rtf.Length && rtf[i] == ' ') i++;
                if (skip.Contains(word)) { skipping = true; continue; }
                if (skipping) continue;
                switch (word)
                {
                    case "par": endParagraph(false); break;
                    case "line": bytes.Add((byte)'\n'); break;
                    case "tab": bytes.Add((byte)'\t'); break;
                    case "page": endParagraph(true); break;
                    case "sect": endParagraph(false); document.Sections.Add(new Section()); break;
                    case "pard": inTable = false; alignment = ParagraphAlignment.Left; break;
                    case "intbl": inTable = true; break;
                    case "qc": alignment = ParagraphAlignment.Center; break;
                    case "qr": alignment = ParagraphAlignment.Right; break;
                    case "qj": alignment = ParagraphAlignment.Justify; break;
                    case "ql": alignment = ParagraphAlignment.Left; break;
                    case "b": bold = number != 0; break;
                    case "plain": bold = false; fontSize = 20; break;
                    case "fs": fontSize = number ?? 20; break;
                    case "u":
                        flushBytes();
                        paragraph.Text.Append((char)(number < 0 ? number + 65536 : number));
                        skipChars = 1;
                        break;
                    case "cell":
                        inTable = true;
                        endParagraph(false);
                        if (row == null) row = new Row();
                        row.Cells.Add(cell ?? new Cell());
                        cell = null;
                        break;
                    case "row":
                        if (table == null) table = new Table();
                        if (row != null) table.Rows.Add(row);
                        row = null;
                        break;
                }
            }
            flushBytes();
            if (paragraph.Text.Length > 0) endParagraph(false);
            if (table != null) document.Sections.Last().Body.Nodes.Add(table);
        }

        /// <summary>
        /// Only paragraphs, tables and pictures are written, with two fonts: \f1 for a FontName
        /// starting with "Times" and Arial for any other. Paragraph colour, headers and footers are
        /// not written, unlike the RTF that Aspose.Words saves.
        /// </summary>
        public static string WriteRtf(Document document)
        {
            var rtf = new StringBuilder(@"{\rtf1\ansi\ansicpg1252\deff0{\fonttbl{\f0\fswiss Arial;}{\f1\froman Times New Roman;}}");
            rtf.AppendLine();
            for (int s = 0; s < document.Sections.Count; s++)
            {
                var setup = document.Sections[s].PageSetup;
                if (s > 0) rtf.Append(@"\sect\sectd ");
                rtf.AppendFormat(@"\paperw{0}\paperh{1}\margl{2}\margr{3}\margt{4}\margb{5} ", Twips(setup.PageWidth), Twips(setup.PageHeight), Twips(setup.LeftMargin), Twips(setup.RightMargin), Twips(setup.TopMargin), Twips(setup.BottomMargin));
                foreach (var node in document.Sections[s].Body.Nodes)
                {
                    if (node is Paragraph) rtf.Append(@"\pard").Append(ParagraphRtf((Paragraph)node)).AppendLine(@"\par");
                    else if (node is Table)
                    {
                        var table = (Table)node;
                        foreach (var row in table.Rows)
                        {
                            rtf.Append(@"\trowd").Append(table.Alignment == RowAlignment.Center ? @"\trqc" : table.Alignment == RowAlignment.Right ? @"\trqr" : "");
                            double right = 0, width = (setup.PageWidth - setup.LeftMargin - setup.RightMargin) / Math.Max(1, row.Cells.Count);
                            foreach (var cell in row.Cells)
                            {
                                right += cell.Width > 0 ? cell.Width : width;
                                if (cell.Borders) rtf.Append(@"\clbrdrt\brdrs\clbrdrl\brdrs\clbrdrb\brdrs\clbrdrr\brdrs");
                                rtf.Append(@"\cellx").Append(Twips(right));
                            }
                            rtf.AppendLine();
                            foreach (var cell in row.Cells)
                                rtf.Append(@"\pard\intbl").Append(string.Join(@"\par", cell.Paragraphs.Select(ParagraphRtf))).AppendLine(@"\cell");
                            rtf.AppendLine(@"\row");
                        }
                        rtf.Append(@"\pard");
                    }
                    else if (node is Shape)
                    {
                        var shape = (Shape)node;
                        // A picture is written inline where the shape falls in the body, sized
                        // from its Width and Height; its Left and Top are not written, so a
                        // floating position is lost in RTF.
                        rtf.AppendFormat(@"{{\pict\pngblip\picwgoal{0}\pichgoal{1} ", Twips(shape.Width), Twips(shape.Height));
                        rtf.Append(BitConverter.ToString(PngBytes(shape.ImageBytes)).Replace("-", "")).AppendLine("}");
                    }
                }
            }
            return rtf.Append('}').ToString();
        }

        private static string ParagraphRtf(Paragraph paragraph)
        {
            var rtf = new StringBuilder();
            if (paragraph.PageBreakBefore) rtf.Append(@"\pagebb");
            rtf.Append(paragraph.Alignment == ParagraphAlignment.Center ? @"\qc" : paragraph.Alignment == ParagraphAlignment.Right ? @"\qr" : paragraph.Alignment == ParagraphAlignment.Justify ? @"\qj" : @"\ql");
            rtf.Append(paragraph.FontName.StartsWith("Times") ? @"\f1" : @"\f0").Append(@"\fs").Append((int)(paragraph.FontSize * 2)).Append(paragraph.Bold ? @"\b " : @"\b0 ");
            foreach (char c in paragraph.Text.ToString())
            {
                if (c == '\\' || c == '{' || c == '}') rtf.Append('\\').Append(c);
                else if (c == '\n' || c == '\v') rtf.Append(@"\line ");
                else if (c == '\t') rtf.Append(@"\tab ");
                else if (c > 127) rtf.Append(@"\u").Append((int)(short)c).Append('?');
                else rtf.Append(c);
            }
            return rtf.ToString();
        }

        private static int Twips(double points) { return (int)Math.Round(points * 20); }

        private static byte[] PngBytes(byte[] image)
        {
            if (image.Length > 4 && image[1] == 'P' && image[2] == 'N' && image[3] == 'G') return image;
            var png = new MemoryStream();
            using (var bitmap = System.Drawing.Image.FromStream(new MemoryStream(image))) bitmap.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            return png.ToArray();
        }

        /// <summary>
        /// Text uses only the built-in Helvetica, Times or Courier PDF fonts in code page 1252,
        /// chosen by the start of FontName, so other fonts are replaced and characters outside that
        /// code page are not drawn; Aspose.Words renders with the document's own fonts.
        /// </summary>
        public static byte[] WritePdf(Document document)
        {
            var output = new MemoryStream();
            var pdf = new iTextSharp.text.Document();
            var writer = PdfWriter.GetInstance(pdf, output);
            foreach (var section in document.Sections)
            {
                var setup = section.PageSetup;
                pdf.SetPageSize(new iTextSharp.text.Rectangle((float)setup.PageWidth, (float)setup.PageHeight));
                pdf.SetMargins((float)setup.LeftMargin, (float)setup.RightMargin, (float)setup.TopMargin, (float)setup.BottomMargin);
                if (!pdf.IsOpen()) pdf.Open(); else pdf.NewPage();
                foreach (var node in section.Body.Nodes)
                {
                    if (node is Paragraph)
                    {
                        if (((Paragraph)node).PageBreakBefore) pdf.NewPage();
                        pdf.Add(PdfParagraph((Paragraph)node));
                    }
                    else if (node is Table)
                    {
                        var table = (Table)node;
                        int columns = Math.Max(1, table.Rows.Select(r => r.Cells.Count).DefaultIfEmpty(1).Max());
                        var pdfTable = new PdfPTable(columns) { WidthPercentage = 100 };
                        pdfTable.HorizontalAlignment = table.Alignment == RowAlignment.Center ? Element.ALIGN_CENTER : table.Alignment == RowAlignment.Right ? Element.ALIGN_RIGHT : Element.ALIGN_LEFT;
                        foreach (var row in table.Rows)
                        {
                            foreach (var cell in row.Cells)
                            {
                                var pdfCell = new PdfPCell();
                                foreach (var paragraph in cell.Paragraphs) pdfCell.AddElement(PdfParagraph(paragraph));
                                if (!cell.Borders) pdfCell.Border = iTextSharp.text.Rectangle.NO_BORDER;
                                pdfTable.AddCell(pdfCell);
                            }
                            pdfTable.CompleteRow();
                        }
                        pdf.Add(pdfTable);
                    }
                    else if (node is Shape)
                    {
                        var shape = (Shape)node;
                        var image = iTextSharp.text.Image.GetInstance(PngBytes(shape.ImageBytes));
                        image.ScaleAbsolute((float)shape.Width, (float)shape.Height);
                        // A shape is drawn at an absolute position on the current page, converted
                        // from a top-left origin to the bottom-left origin that PDF uses, and does
                        // not take up space in the text flow.
                        image.SetAbsolutePosition((float)shape.Left, (float)(setup.PageHeight - shape.Top - shape.Height));
                        writer.DirectContent.AddImage(image);
                    }
                }
                if (section.Body.Nodes.Count == 0) pdf.Add(new iTextSharp.text.Paragraph(" "));
            }
            pdf.Close();
            return output.ToArray();
        }

        private static iTextSharp.text.Paragraph PdfParagraph(Paragraph paragraph)
        {
            var baseFont = BaseFont.CreateFont(paragraph.FontName.StartsWith("Times") ? BaseFont.TIMES_ROMAN : paragraph.FontName.StartsWith("Courier") ? BaseFont.COURIER : BaseFont.HELVETICA, BaseFont.CP1252, false);
            var font = new iTextSharp.text.Font(baseFont, (float)paragraph.FontSize, paragraph.Bold ? iTextSharp.text.Font.BOLD : iTextSharp.text.Font.NORMAL, new BaseColor(paragraph.Color.R, paragraph.Color.G, paragraph.Color.B));
            string text = paragraph.Text.ToString().Replace('\v', '\n');
            var result = new iTextSharp.text.Paragraph(text.Length == 0 ? " " : text, font);
            result.Alignment = paragraph.Alignment == ParagraphAlignment.Center ? Element.ALIGN_CENTER : paragraph.Alignment == ParagraphAlignment.Right ? Element.ALIGN_RIGHT : paragraph.Alignment == ParagraphAlignment.Justify ? Element.ALIGN_JUSTIFIED : Element.ALIGN_LEFT;
            return result;
        }
    }
}
