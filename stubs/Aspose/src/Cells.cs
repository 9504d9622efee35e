// Stand-in for Aspose.Cells: loads the cells of an XLSX or CSV workbook and saves them as a PDF table per sheet through iTextSharp.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Aspose.Cells
{
    public enum FileFormatType { Pdf }

    public class Workbook
    {
        private readonly List<List<List<string>>> sheets = new List<List<List<string>>>();

        public void LoadData(string fileName)
        {
            using (var file = File.OpenRead(fileName)) LoadData(file);
        }

        /// <summary>XLSX through its sheet XML, otherwise comma or semicolon separated text; a binary XLS/XLSB cannot be read here.</summary>
        public void LoadData(Stream stream)
        {
            var buffer = new MemoryStream();
            stream.CopyTo(buffer);
            byte[] data = buffer.ToArray();
            sheets.Clear();
            if (data.Length > 4 && data[0] == 0xD0 && data[1] == 0xCF) throw new NotSupportedException("Binary Excel workbooks cannot be read; save them as XLSX or CSV.");
            if (data.Length > 2 && data[0] == 'P' && data[1] == 'K') { LoadXlsx(data); return; }
            var rows = Encoding.Default.GetString(data).Replace("\r\n", "\n").Split('\n')
                .Select(line => line.Split(line.Contains(';') ? ';' : ',').ToList()).ToList();
            sheets.Add(rows);
        }

        private void LoadXlsx(byte[] data)
        {
            XNamespace x = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
            using (var package = Package.Open(new MemoryStream(data), FileMode.Open, FileAccess.Read))
            {
                var shared = new List<string>();
                var sharedUri = new Uri("/xl/sharedStrings.xml", UriKind.Relative);
                if (package.PartExists(sharedUri))
                    shared = XDocument.Load(package.GetPart(sharedUri).GetStream()).Root.Elements(x + "si").Select(si => string.Concat(si.Descendants(x + "t").Select(t => t.Value))).ToList();
                foreach (var part in package.GetParts().Where(p => p.Uri.OriginalString.StartsWith("/xl/worksheets/sheet")).OrderBy(p => p.Uri.OriginalString))
                {
                    var rows = new List<List<string>>();
                    foreach (var row in XDocument.Load(part.GetStream()).Descendants(x + "row"))
                    {
                        var cells = new List<string>();
                        foreach (var c in row.Elements(x + "c"))
                        {
                            int column = ColumnIndex((string)c.Attribute("r"));
                            while (column >= 0 && cells.Count < column) cells.Add("");
                            string value = (string)c.Element(x + "v") ?? string.Concat(c.Descendants(x + "t").Select(t => t.Value));
                            // Cells keep their stored text, with shared strings looked up by index
                            // and no number format applied, so a date shows as its serial number;
                            // Aspose.Cells prints the formatted value.
                            cells.Add((string)c.Attribute("t") == "s" ? shared[int.Parse(value)] : value);
                        }
                        rows.Add(cells);
                    }
                    sheets.Add(rows);
                }
            }
        }

        private static int ColumnIndex(string reference)
        {
            if (reference == null) return -1;
            int index = 0;
            foreach (char c in reference.TakeWhile(char.IsLetter)) index = index * 26 + (c - 'A' + 1);
            return index - 1;
        }

        public void Save(string fileName, FileFormatType format)
        {
            using (var file = new FileStream(fileName, FileMode.Create)) Save(file, format);
        }

        /// <summary>
        /// The format argument is not read, and the output is always a plain PDF table per sheet on
        /// landscape A4, without the cell styles, column widths or merged cells that Aspose.Cells
        /// lays out.
        /// </summary>
        public void Save(Stream stream, FileFormatType format)
        {
            var document = new Document(PageSize.A4.Rotate());
            var writer = PdfWriter.GetInstance(document, stream);
            writer.CloseStream = false;
            document.Open();
            var font = new Font(BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false), 8);
            foreach (var sheet in sheets)
            {
                int columns = Math.Max(1, sheet.Select(r => r.Count).DefaultIfEmpty(1).Max());
                var table = new PdfPTable(columns) { WidthPercentage = 100 };
                foreach (var row in sheet)
                {
                    foreach (var cell in row) table.AddCell(new Phrase(cell, font));
                    table.CompleteRow();
                }
                if (sheet.Count > 0) document.Add(table);
                document.NewPage();
            }
            if (sheets.Count == 0) document.Add(new Paragraph(" "));
            document.Close();
        }
    }
}
