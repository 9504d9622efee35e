// Stand-in for Aspose.Words: a document of sections, paragraphs, tables and images, read from RTF, DOCX or plain text and written as RTF (also for .doc) or as PDF through iTextSharp.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using Aspose.Words.Drawing;
using Aspose.Words.Tables;

namespace Aspose.Words
{
    public enum SaveFormat { Doc, Rtf, Pdf }
    public enum BreakType { SectionBreakNewPage }
    public enum PaperSize { A4 }
    public enum ParagraphAlignment { Left, Center, Right, Justify }
    public enum LineStyle { None, Single }
    public enum ImportFormatMode { KeepSourceFormatting }

    public static class ConvertUtil
    {
        public static double PixelToPoint(double pixels, double resolution)
        {
            return pixels * 72.0 / resolution;
        }
    }

    public abstract class Node
    {
        internal IList Owner;

        public abstract string GetText();

        public void Remove()
        {
            if (Owner != null) Owner.Remove(this);
            Owner = null;
        }
    }

    public class Paragraph : Node
    {
        public StringBuilder Text = new StringBuilder();
        public ParagraphAlignment Alignment;
        public string FontName = "Arial";
        public double FontSize = 10;
        public bool Bold;
        public Color Color = Color.Black;
        public bool PageBreakBefore;

        public override string GetText() { return Text + "\r"; }
    }

    /// <summary>An image, inline or at a fixed place on the page.</summary>
    public class Shape : Node
    {
        public byte[] ImageBytes;
        public double Left, Top, Width, Height;
        public bool Positioned;

        public override string GetText() { return ""; }
    }

    public class NodeList<T> : List<T> where T : Node
    {
        public new void Add(T node) { node.Owner = this; base.Add(node); }
    }

    public class Body
    {
        internal readonly NodeList<Node> Nodes = new NodeList<Node>();
        /// <summary>
        /// Builds a new list on each read, so removing a table from this list leaves the body
        /// unchanged here, unlike Aspose.Words, where Body.Tables is a live collection of the
        /// body's tables.
        /// </summary>
        public List<Table> Tables { get { return Nodes.OfType<Table>().ToList(); } }
    }

    public class PageSetup
    {
        public PaperSize PaperSize { get { return PaperSize.A4; } set { PageWidth = 595.3; PageHeight = 841.9; } }
        public double PageWidth { get; set; } = 595.3;
        public double PageHeight { get; set; } = 841.9;
        public double LeftMargin { get; set; } = 72;
        public double RightMargin { get; set; } = 72;
        public double TopMargin { get; set; } = 72;
        public double BottomMargin { get; set; } = 72;

        internal PageSetup Copy() { return (PageSetup)MemberwiseClone(); }
    }

    public class Section
    {
        public PageSetup PageSetup { get; internal set; } = new PageSetup();
        public Body Body { get; } = new Body();
    }

    /// <summary>The document's text, where Replace changes every occurrence.</summary>
    public class Range
    {
        private readonly Document document;
        internal Range(Document document) { this.document = document; }

        public int Replace(string oldValue, string newValue, bool isMatchCase, bool isMatchWholeWord)
        {
            int count = 0;
            foreach (var paragraph in document.AllParagraphs())
            {
                string text = paragraph.Text.ToString();
                // isMatchWholeWord is ignored here, so "cat" also matches inside "category",
                // unlike Aspose.Words, which then replaces whole words only.
                int at = text.IndexOf(oldValue, isMatchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase);
                while (at >= 0)
                {
                    text = text.Substring(0, at) + newValue + text.Substring(at + oldValue.Length);
                    count++;
                    at = text.IndexOf(oldValue, at + newValue.Length, isMatchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase);
                }
                paragraph.Text.Clear().Append(text);
            }
            return count;
        }
    }

    public class Document : IEnumerable<Section>
    {
        public List<Section> Sections { get; } = new List<Section>();

        public Document()
        {
            Sections.Add(new Section());
        }

        public Document(string fileName) : this(new MemoryStream(File.ReadAllBytes(fileName))) { }

        /// <summary>Reads RTF, DOCX (its word/document.xml) or plain text; a binary Word 97 file cannot be read here.</summary>
        public Document(Stream stream)
        {
            if (stream.CanSeek) stream.Position = 0;
            var buffer = new MemoryStream();
            stream.CopyTo(buffer);
            byte[] data = buffer.ToArray();
            Sections.Add(new Section());
            if (data.Length == 0) return;
            if (data.Length > 4 && data[0] == 0xD0 && data[1] == 0xCF && data[2] == 0x11 && data[3] == 0xE0)
                throw new NotSupportedException("Binary Word 97-2003 documents cannot be read; save them as RTF or DOCX.");
            if (data[0] == 'P' && data[1] == 'K') DocumentFormats.ReadDocx(this, data);
            else
            {
                string text = Encoding.GetEncoding(1252).GetString(data);
                if (text.TrimStart().StartsWith("{\\rtf")) DocumentFormats.ReadRtf(this, text);
                else DocumentFormats.ReadText(this, Encoding.Default.GetString(data));
            }
        }

        public Section FirstSection { get { return Sections[0]; } }
        public Range Range { get { return new Range(this); } }

        /// <summary>Pages the document takes when laid out as PDF.</summary>
        public int PageCount
        {
            get
            {
                var pdf = new MemoryStream();
                Save(pdf, SaveFormat.Pdf);
                return new iTextSharp.text.pdf.PdfReader(pdf.ToArray()).NumberOfPages;
            }
        }

        public string GetText()
        {
            return string.Join("\f", Sections.Select(s => string.Concat(s.Body.Nodes.Select(n => n.GetText()))));
        }

        public void AppendDocument(Document source, ImportFormatMode mode)
        {
            foreach (var section in source.Sections)
            {
                var copy = new Section { PageSetup = section.PageSetup.Copy() };
                // The source's nodes are added as they are here, not imported as copies as in
                // Aspose.Words, so both documents share them and each node's Owner now points at
                // this copy's body; the mode argument is ignored.
                foreach (var node in section.Body.Nodes) copy.Body.Nodes.Add(node);
                Sections.Add(copy);
            }
        }

        public void Save(string fileName)
        {
            string ext = Path.GetExtension(fileName).ToLowerInvariant();
            // Any extension other than .pdf or .rtf, such as .docx, yields SaveFormat.Doc and so
            // RTF bytes here, unlike Aspose.Words, which picks the format that matches the
            // extension.
            Save(fileName, ext == ".pdf" ? SaveFormat.Pdf : ext == ".rtf" ? SaveFormat.Rtf : SaveFormat.Doc);
        }

        public void Save(string fileName, SaveFormat format)
        {
            using (var file = new FileStream(fileName, FileMode.Create)) Save(file, format);
        }

        /// <summary>PDF through iTextSharp; Doc and Rtf as RTF, which Word opens under either name.</summary>
        public void Save(Stream stream, SaveFormat format)
        {
            byte[] bytes = format == SaveFormat.Pdf ? DocumentFormats.WritePdf(this) : Encoding.ASCII.GetBytes(DocumentFormats.WriteRtf(this));
            stream.Write(bytes, 0, bytes.Length);
        }

        public IEnumerator<Section> GetEnumerator() { return Sections.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        internal IEnumerable<Paragraph> AllParagraphs()
        {
            foreach (var node in Sections.SelectMany(s => s.Body.Nodes))
            {
                if (node is Paragraph) yield return (Paragraph)node;
                else if (node is Table)
                    foreach (var paragraph in ((Table)node).Rows.SelectMany(r => r.Cells).SelectMany(c => c.Paragraphs)) yield return paragraph;
            }
        }
    }

    public class Font
    {
        public double Size { get; set; } = 10;
        public bool Bold { get; set; }
        public Color Color { get; set; } = Color.Black;
        public string Name { get; set; } = "Arial";
    }

    public class ParagraphFormat
    {
        public ParagraphAlignment Alignment { get; set; }
        public bool KeepTogether { get; set; }
    }

    /// <summary>Writes at the end of the document: text in paragraphs, tables cell by cell, images and breaks.</summary>
    public class DocumentBuilder
    {
        private readonly Document document;
        private Paragraph paragraph;
        private Table table;
        private Row row;
        private Cell cell;

        public Font Font { get; } = new Font();
        public ParagraphFormat ParagraphFormat { get; } = new ParagraphFormat();
        public CellFormat CellFormat { get; } = new CellFormat();
        public RowFormat RowFormat { get; } = new RowFormat();

        public DocumentBuilder(Document document)
        {
            this.document = document;
        }

        private Section CurrentSection { get { return document.Sections[document.Sections.Count - 1]; } }

        public PageSetup PageSetup { get { return CurrentSection.PageSetup; } }

        private Paragraph CurrentParagraph()
        {
            if (paragraph == null)
            {
                // The font is taken once, when the paragraph starts: after Write("a"), setting
                // Font.Bold and writing "b" leaves both plain here, unlike Aspose.Words, where
                // each Write uses the builder's current font.
                paragraph = new Paragraph { Alignment = ParagraphFormat.Alignment, FontName = Font.Name, FontSize = Font.Size, Bold = Font.Bold, Color = Font.Color };
                if (cell != null) cell.Paragraphs.Add(paragraph); else CurrentSection.Body.Nodes.Add(paragraph);
            }
            return paragraph;
        }

        public void Write(string text)
        {
            CurrentParagraph().Text.Append(text);
        }

        public void Writeln(string text)
        {
            Write(text);
            paragraph = null;
        }

        public void Writeln()
        {
            CurrentParagraph();
            paragraph = null;
        }

        public Table StartTable()
        {
            table = new Table { Alignment = RowFormat.Alignment };
            CurrentSection.Body.Nodes.Add(table);
            paragraph = null;
            return table;
        }

        public Cell InsertCell()
        {
            if (row == null)
            {
                row = new Row();
                table.Rows.Add(row);
            }
            cell = new Cell { Width = CellFormat.Width, Borders = CellFormat.Borders.LineStyle != LineStyle.None };
            row.Cells.Add(cell);
            paragraph = null;
            return cell;
        }

        public Row EndRow()
        {
            var ended = row;
            row = null;
            cell = null;
            paragraph = null;
            return ended;
        }

        public Table EndTable()
        {
            var ended = table;
            table = null;
            row = null;
            cell = null;
            paragraph = null;
            return ended;
        }

        /// <summary>A new section on a new page, with the same page setup.</summary>
        public void InsertBreak(BreakType breakType)
        {
            document.Sections.Add(new Section { PageSetup = CurrentSection.PageSetup.Copy() });
            paragraph = null;
        }

        public Shape InsertImage(Image image, RelativeHorizontalPosition horzPos, double left, RelativeVerticalPosition vertPos, double top, double width, double height, WrapType wrapType)
        {
            var png = new MemoryStream();
            image.Save(png, ImageFormat.Png);
            return InsertImage(new MemoryStream(png.ToArray()), horzPos, left, vertPos, top, width, height, wrapType);
        }

        /// <summary>Places the image at left/top measured from the page or from the margins.</summary>
        public Shape InsertImage(Stream stream, RelativeHorizontalPosition horzPos, double left, RelativeVerticalPosition vertPos, double top, double width, double height, WrapType wrapType)
        {
            if (stream.CanSeek) stream.Position = 0;
            var buffer = new MemoryStream();
            stream.CopyTo(buffer);
            var setup = CurrentSection.PageSetup;
            var shape = new Shape
            {
                ImageBytes = buffer.ToArray(), Width = width, Height = height, Positioned = true,
                Left = left + (horzPos == RelativeHorizontalPosition.Margin ? setup.LeftMargin : 0),
                Top = top + (vertPos == RelativeVerticalPosition.Margin ? setup.TopMargin : 0)
            };
            CurrentSection.Body.Nodes.Add(shape);
            return shape;
        }
    }
}

namespace Aspose.Words.Drawing
{
    public enum RelativeHorizontalPosition { Margin, Page }
    public enum RelativeVerticalPosition { Margin, Page }
    public enum WrapType { None }
}

namespace Aspose.Words.Tables
{
    public enum RowAlignment { Left, Center, Right }

    public class Table : Node
    {
        public NodeList<Row> Rows { get; } = new NodeList<Row>();
        public RowAlignment Alignment;

        public override string GetText() { return string.Concat(Rows.Select(r => r.GetText())); }
    }

    public class Row : Node
    {
        public NodeList<Cell> Cells { get; } = new NodeList<Cell>();

        public override string GetText() { return string.Concat(Cells.Select(c => c.GetText())) + "\a"; }
    }

    public class Cell : Node
    {
        /// <summary>
        /// A plain List, not a NodeList, so paragraphs the builder puts in a cell get no Owner and
        /// their Remove does nothing here, unlike Aspose.Words, where Remove takes a node out of
        /// its parent.
        /// </summary>
        public List<Paragraph> Paragraphs { get; } = new List<Paragraph>();
        public double Width;
        public bool Borders = true;

        public override string GetText() { return string.Join("\r", Paragraphs.Select(p => p.Text.ToString())) + "\a"; }
    }

    public class Border
    {
        public LineStyle LineStyle { get; set; } = LineStyle.Single;
    }

    public class CellFormat
    {
        public Border Borders { get; } = new Border();
        public double LeftPadding { get; set; } = 5.4;
        public double RightPadding { get; set; } = 5.4;
        public double Width { get; set; }
    }

    public class RowFormat
    {
        public RowAlignment Alignment { get; set; }
    }
}
