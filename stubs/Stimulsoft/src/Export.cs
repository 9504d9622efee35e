// Stand-in for Stimulsoft.Report export and print: writes the rendered pages as plain text, as PDF through iTextSharp, or draws them for the printer.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Stimulsoft.Report
{
    internal static class StiExport
    {
        /// <summary>Each page as lines of text: texts on the same line side by side, in reading order.</summary>
        public static string ToText(StiReport report)
        {
            var output = new StringBuilder();
            for (int p = 0; p < report.RenderedPages.Count; p++)
            {
                var page = report.RenderedPages[p];
                double charsPerUnit = page.PointsPerUnit / 6.0, linesPerUnit = page.PointsPerUnit / 12.0;
                var lines = new SortedDictionary<int, StringBuilder>();
                foreach (var item in page.Items.Where(i => !string.IsNullOrEmpty(i.Text)).OrderBy(i => i.Rect.Y).ThenBy(i => i.Rect.X))
                {
                    int row = (int)(item.Rect.Y * linesPerUnit), column = (int)(item.Rect.X * charsPerUnit);
                    foreach (string part in item.Text.Replace("\r", "").Split('\n'))
                    {
                        StringBuilder line;
                        if (!lines.TryGetValue(row, out line)) lines[row] = line = new StringBuilder();
                        if (line.Length > 0 && line.Length >= column) line.Append(' ');
                        line.Append(' ', Math.Max(0, column - line.Length)).Append(part);
                        row++;
                    }
                }
                foreach (var line in lines.Values) output.AppendLine(line.ToString().TrimEnd());
                output.AppendLine(new string('-', 20) + " " + (p + 1) + "/" + report.RenderedPages.Count);
            }
            return output.ToString();
        }

        public static void ToPdf(StiReport report, Stream stream)
        {
            var document = new Document();
            var writer = PdfWriter.GetInstance(document, stream);
            writer.CloseStream = false;
            foreach (var page in report.RenderedPages)
            {
                double k = page.PointsPerUnit;
                float pageHeight = (float)(page.Height * k);
                document.SetPageSize(new iTextSharp.text.Rectangle((float)(page.Width * k), pageHeight));
                if (!document.IsOpen()) document.Open(); else document.NewPage();
                var cb = writer.DirectContent;
                foreach (var item in page.Items)
                {
                    float x = (float)(item.Rect.X * k), w = (float)(item.Rect.Width * k), h = (float)(item.Rect.Height * k);
                    float top = pageHeight - (float)(item.Rect.Y * k);
                    var fill = item.Component.Brush != null ? item.Component.Brush.GetColor() : System.Drawing.Color.Transparent;
                    if (fill.A > 0 && !(item.Component is StiPage))
                    {
                        cb.SetColorFill(new BaseColor(fill.R, fill.G, fill.B));
                        cb.Rectangle(x, top - h, w, h);
                        cb.Fill();
                    }
                    DrawLines(cb, item, x, top, w, h);
                    if (item.Image != null)
                    {
                        var ms = new MemoryStream();
                        item.Image.Save(ms, ImageFormat.Png);
                        var image = iTextSharp.text.Image.GetInstance(ms.ToArray());
                        image.ScaleToFit(w, h);
                        image.SetAbsolutePosition(x, top - image.ScaledHeight);
                        cb.AddImage(image);
                    }
                    if (!string.IsNullOrEmpty(item.Text)) DrawText(cb, item, x, top, w, h);
                }
            }
            if (!document.IsOpen()) { document.Open(); document.Add(new Paragraph(" ")); }
            document.Close();
        }

        private static void DrawLines(PdfContentByte cb, RenderedItem item, float x, float top, float w, float h)
        {
            var line = item.Component as StiLinePrimitive;
            if (line != null)
            {
                cb.SetColorStroke(new BaseColor(line.Color.R, line.Color.G, line.Color.B));
                cb.SetLineWidth(line.Size);
                if (line is StiHorizontalLinePrimitive) { cb.MoveTo(x, top); cb.LineTo(x + w, top); }
                else if (line is StiVerticalLinePrimitive) { cb.MoveTo(x, top); cb.LineTo(x, top - h); }
                else if (line is StiRoundedRectanglePrimitive) cb.RoundRectangle(x, top - h, w, h, ((StiRoundedRectanglePrimitive)line).Round * 10);
                else cb.Rectangle(x, top - h, w, h);
                cb.Stroke();
                return;
            }
            var border = item.Component.Border;
            if (border == null || border.Side == StiBorderSides.None || border.Style == StiPenStyle.None) return;
            cb.SetColorStroke(new BaseColor(border.Color.R, border.Color.G, border.Color.B));
            cb.SetLineWidth((float)border.Size);
            if ((border.Side & StiBorderSides.Top) != 0) { cb.MoveTo(x, top); cb.LineTo(x + w, top); }
            if ((border.Side & StiBorderSides.Bottom) != 0) { cb.MoveTo(x, top - h); cb.LineTo(x + w, top - h); }
            if ((border.Side & StiBorderSides.Left) != 0) { cb.MoveTo(x, top); cb.LineTo(x, top - h); }
            if ((border.Side & StiBorderSides.Right) != 0) { cb.MoveTo(x + w, top); cb.LineTo(x + w, top - h); }
            cb.Stroke();
        }

        private static void DrawText(PdfContentByte cb, RenderedItem item, float x, float top, float w, float h)
        {
            var text = item.Component as StiText;
            var font = text != null ? text.Font : new System.Drawing.Font("Arial", 8f);
            var color = text != null && text.TextBrush != null ? text.TextBrush.GetColor() : System.Drawing.Color.Black;
            // Text is set in one of three built-in PDF fonts picked from the start of the font
            // name, with CP1252 encoding, so any other face comes out as Helvetica. Stimulsoft's
            // PDF export embeds the report's own fonts.
            string name = font.Name.StartsWith("Times") ? BaseFont.TIMES_ROMAN : font.Name.StartsWith("Courier") ? BaseFont.COURIER : BaseFont.HELVETICA;
            var baseFont = BaseFont.CreateFont(name, BaseFont.CP1252, false);
            int style = (font.Bold ? iTextSharp.text.Font.BOLD : 0) | (font.Italic ? iTextSharp.text.Font.ITALIC : 0) | (font.Underline ? iTextSharp.text.Font.UNDERLINE : 0);
            var phrase = new Phrase(item.Text.Replace("\r", ""), new iTextSharp.text.Font(baseFont, font.SizeInPoints, style, new BaseColor(color.R, color.G, color.B)));
            int align = text == null ? Element.ALIGN_LEFT : text.HorAlignment == StiTextHorAlignment.Center ? Element.ALIGN_CENTER
                : text.HorAlignment == StiTextHorAlignment.Right ? Element.ALIGN_RIGHT : text.HorAlignment == StiTextHorAlignment.Width ? Element.ALIGN_JUSTIFIED : Element.ALIGN_LEFT;
            float leading = font.SizeInPoints * 1.15f, offset = 0;
            if (text != null && text.VertAlignment != StiVertAlignment.Top)
            {
                var probe = new ColumnText(cb);
                probe.SetSimpleColumn(phrase, x, top - h - 1000, x + w, top, leading, align);
                probe.Go(true);
                float used = top - probe.YLine;
                if (used < h) offset = text.VertAlignment == StiVertAlignment.Center ? (h - used) / 2 : h - used;
            }
            var column = new ColumnText(cb);
            column.SetSimpleColumn(phrase, x, top - h - leading, x + w, top - offset, leading, align);
            column.Go();
        }

        /// <summary>Draws each rendered page on the default printer.</summary>
        public static void Print(StiReport report)
        {
            int index = 0;
            var printDocument = new PrintDocument();
            printDocument.DocumentName = report.ReportAlias ?? report.ReportName;
            printDocument.PrintPage += (sender, e) =>
            {
                var page = report.RenderedPages[index++];
                double k = page.PointsPerUnit * 100 / 72;
                foreach (var item in page.Items)
                {
                    var r = new RectangleF((float)(item.Rect.X * k), (float)(item.Rect.Y * k), (float)(item.Rect.Width * k), (float)(item.Rect.Height * k));
                    if (item.Image != null) e.Graphics.DrawImage(item.Image, r);
                    var border = item.Component.Border;
                    // The printer output draws every line primitive and bordered component as a
                    // thin black rectangle, whatever its sides, colour and style. It prints all
                    // text in black at the top left of its box and draws no fills. Stimulsoft
                    // prints the components' own colours, borders and alignment.
                    if (item.Component is StiLinePrimitive || (border != null && border.Side != StiBorderSides.None && border.Style != StiPenStyle.None))
                        e.Graphics.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
                    var text = item.Component as StiText;
                    if (!string.IsNullOrEmpty(item.Text))
                        e.Graphics.DrawString(item.Text, text != null ? text.Font : SystemFonts.DefaultFont, Brushes.Black, r);
                }
                e.HasMorePages = index < report.RenderedPages.Count;
            };
            if (report.RenderedPages.Count > 0) printDocument.Print();
        }
    }
}
