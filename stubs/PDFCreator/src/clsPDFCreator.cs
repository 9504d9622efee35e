// Stand-in for PDFCreator (COM printer driver): converts a file to PDF through iTextSharp instead of printing it to the PDFCreator printer.
using System;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Xml.Linq;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace PDFCreator
{
    public interface clsPDFCreatorOptions
    {
        int UseAutosave { get; set; }
        int UseAutosaveDirectory { get; set; }
        string AutosaveDirectory { get; set; }
        int AutosaveFormat { get; set; }
        string AutosaveFilename { get; set; }
    }

    public class clsPDFCreatorOptionsClass : clsPDFCreatorOptions
    {
        public int UseAutosave { get; set; }
        public int UseAutosaveDirectory { get; set; }
        public string AutosaveDirectory { get; set; }
        public int AutosaveFormat { get; set; }
        public string AutosaveFilename { get; set; }
    }

    public class clsPDFCreatorClass
    {
        public clsPDFCreatorOptions cOptions { get; set; } = new clsPDFCreatorOptionsClass();

        /// <summary>Nothing to start: the conversion runs in this process.</summary>
        public bool cStart(string Params, bool ForceInitialize)
        {
            // Always true, where PDFCreator starts its own process and Params and ForceInitialize
            // take effect.
            return true;
        }

        /// <summary>
        /// Does nothing here, where PDFCreator empties its print job cache.
        /// </summary>
        public void cClearCache()
        {
        }

        /// <summary>Writes InputFilename as a PDF at OutputFilename: a PDF is copied, an image is placed on a page, a document's text is set in paragraphs.</summary>
        public void cConvertFile(string InputFilename, string OutputFilename, string SubFormat)
        {
            // SubFormat and every cOptions setting, including the autosave directory, file name
            // and format, are ignored; the extension alone picks the conversion, and files other
            // than PDF, images and .docx are read as text or RTF.
            string ext = Path.GetExtension(InputFilename).ToLowerInvariant();
            if (ext == ".pdf")
            {
                File.Copy(InputFilename, OutputFilename, true);
                return;
            }
            using (var output = new FileStream(OutputFilename, FileMode.Create))
            {
                var document = new Document(PageSize.A4);
                PdfWriter.GetInstance(document, output);
                document.Open();
                if (new[] { ".jpg", ".jpeg", ".png", ".gif", ".bmp", ".tif", ".tiff" }.Contains(ext))
                {
                    var image = Image.GetInstance(File.ReadAllBytes(InputFilename));
                    image.ScaleToFit(document.PageSize.Width - 72, document.PageSize.Height - 72);
                    document.Add(image);
                }
                else
                {
                    foreach (string line in ReadText(InputFilename, ext).Split('\n'))
                        document.Add(new Paragraph(line.TrimEnd('\r')));
                }
                document.Close();
            }
        }

        private static string ReadText(string fileName, string ext)
        {
            if (ext == ".docx")
            {
                using (var package = Package.Open(fileName, FileMode.Open, FileAccess.Read))
                {
                    var part = package.GetPart(new Uri("/word/document.xml", UriKind.Relative));
                    XNamespace w = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
                    var body = XDocument.Load(part.GetStream());
                    return string.Join("\n", body.Descendants(w + "p").Select(p => string.Concat(p.Descendants(w + "t").Select(t => t.Value))));
                }
            }
            string text = File.ReadAllText(fileName, Encoding.Default);
            return text.StartsWith("{\\rtf") ? RtfToText(text) : text;
        }

        /// <summary>The plain text of RTF: paragraphs, tabs, escaped and Unicode characters; tables, pictures and other destinations skipped.</summary>
        private static string RtfToText(string rtf)
        {
            var skipWords = new[] { "fonttbl", "colortbl", "stylesheet", "info", "pict", "object", "header", "footer", "listtable", "listoverridetable", "themedata", "datastore", "latentstyles", "fldinst" };
            var text = new StringBuilder();
            var groups = new Stack<bool>();
            bool skipping = false;
            for (int i = 0; i < rtf.Length; i++)
            {
                char c = rtf[i];
                if (c == '{') { groups.Push(skipping); if (i + 2 < rtf.Length && rtf[i + 1] == '\\' && rtf[i + 2] == '*') skipping = true; }
                else if (c == '}') skipping = groups.Count > 0 && groups.Pop();
                else if (c == '\\' && i + 1 < rtf.Length)
                {
                    var m = System.Text.RegularExpressions.Regex.Match(rtf.Substring(i + 1, Math.Min(40, rtf.Length - i - 1)), @"^(?:([a-z]+)(-?\d+)? ?|'([0-9a-fA-F]{2})|(.))");
                    i += m.Length;
                    if (skipping) continue;
                    string word = m.Groups[1].Value;
                    if (Array.IndexOf(skipWords, word) >= 0) skipping = true;
                    else if (word == "par" || word == "line" || word == "row" || word == "page" || word == "sect") text.Append('\n');
                    else if (word == "tab" || word == "cell") text.Append('\t');
                    else if (word == "u") { text.Append((char)(int.Parse(m.Groups[2].Value) & 0xFFFF)); if (i + 1 < rtf.Length && rtf[i + 1] == '?') i++; }
                    else if (m.Groups[3].Success) text.Append(Encoding.GetEncoding(1252).GetString(new[] { Convert.ToByte(m.Groups[3].Value, 16) }));
                    else if (m.Groups[4].Success && "\\{}".Contains(m.Groups[4].Value)) text.Append(m.Groups[4].Value);
                }
                else if (!skipping && c != '\r' && c != '\n') text.Append(c);
            }
            return text.ToString();
        }
    }
}
