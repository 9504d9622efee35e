// Stand-in for Microsoft Office (Word interop): no Word here; ApplicationClass opens a template file as a Document whose bookmarks can be filled and saved, and prints its text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Office.Interop.Word
{
    public enum WdSaveOptions { wdDoNotSaveChanges = 0, wdPromptToSaveChanges = -2, wdSaveChanges = -1 }

    public enum WdWordDialog { wdDialogFilePrint = 88 }

    public class ApplicationClass
    {
        internal string PrinterName;

        public ApplicationClass()
        {
            Documents = new Documents(this);
            Dialogs = new Dialogs(this);
        }

        public bool Visible { get; set; }
        public Documents Documents { get; private set; }
        public Dialogs Dialogs { get; private set; }

        /// <summary>
        /// SaveChanges and the other arguments are ignored: open documents are dropped from the
        /// list unsaved, where Word saves or prompts as SaveChanges asks.
        /// </summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            Documents.Clear();
        }
    }

    public class Documents : List<Document>
    {
        private readonly ApplicationClass application;

        internal Documents(ApplicationClass application) { this.application = application; }

        /// <summary>A new document from the template file: its bytes, text and bookmarks.</summary>
        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            // The new document's FullName is the template's path and its bytes are the template's
            // own, where Word gives an unsaved new document a name of its own; the other arguments
            // are ignored.
            string fileName = Template.ToString();
            var document = new Document(fileName, "");
            document.Load(File.ReadAllBytes(fileName), application);
            Add(document);
            return document;
        }
    }

    public partial class Document
    {
        private static readonly XNamespace W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
        private byte[] content;
        private ApplicationClass application;
        private readonly Bookmarks bookmarks = new Bookmarks();

        public Bookmarks Bookmarks { get { return bookmarks; } }

        public Paragraphs Paragraphs
        {
            get { return new Paragraphs((Text ?? "").Replace("\r\n", "\r").Replace('\n', '\r').Split('\r')); }
        }

        internal void Load(byte[] bytes, ApplicationClass owner)
        {
            content = bytes;
            application = owner;
            // Only .docx and RTF files give bookmarks; a binary .doc keeps empty text, and any
            // other file is read as plain text.
            if (IsDocx)
            {
                var xml = ReadDocx(bytes);
                Text = string.Join("\r", xml.Descendants(W + "p").Select(p => string.Concat(p.Descendants(W + "t").Select(t => t.Value))));
                foreach (var start in xml.Descendants(W + "bookmarkStart"))
                    bookmarks.Add(new Bookmark(this, (string)start.Attribute(W + "name"), string.Concat(BookmarkTexts(start).Select(t => t.Value))));
            }
            else if (IsRtf)
            {
                string rtf = Encoding.Default.GetString(bytes);
                Text = RtfToText(rtf).Replace('\n', '\r');
                foreach (Match m in Regex.Matches(rtf, @"\{\\\*\\bkmkstart ([^}]+)\}(.*?)\{\\\*\\bkmkend \1\}", RegexOptions.Singleline))
                    bookmarks.Add(new Bookmark(this, m.Groups[1].Value, RtfToText(m.Groups[2].Value)));
            }
            else if (!(bytes.Length > 1 && bytes[0] == 0xD0 && bytes[1] == 0xCF)) Text = Encoding.Default.GetString(bytes);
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

        private bool IsDocx { get { return content != null && content.Length > 1 && content[0] == 'P' && content[1] == 'K'; } }
        private bool IsRtf { get { return content != null && Encoding.ASCII.GetString(content, 0, Math.Min(5, content.Length)) == "{\\rtf"; } }

        /// <summary>The text elements between a bookmark's start and its end.</summary>
        private static List<XElement> BookmarkTexts(XElement start)
        {
            string id = (string)start.Attribute(W + "id");
            return start.ElementsAfterSelf().Concat(start.Parent.ElementsAfterSelf())
                .TakeWhile(e => !(e.Name == W + "bookmarkEnd" && (string)e.Attribute(W + "id") == id))
                .SelectMany(e => e.DescendantsAndSelf(W + "t")).ToList();
        }

        private static XDocument ReadDocx(byte[] bytes)
        {
            using (var package = Package.Open(new MemoryStream(bytes), FileMode.Open, FileAccess.Read))
                return XDocument.Load(package.GetPart(new Uri("/word/document.xml", UriKind.Relative)).GetStream());
        }

        /// <summary>
        /// Does nothing here, where Word brings the document's window to the front.
        /// </summary>
        public void Activate()
        {
        }

        /// <summary>Writes the document with the values put into its bookmarks.</summary>
        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password, ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts, ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding, ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks)
        {
            // FileFormat and the other options are ignored: the bytes keep the template's format,
            // and a binary .doc is written back unchanged, without bookmark values.
            byte[] bytes = content ?? System.Text.Encoding.Default.GetBytes(Text ?? "");
            var filled = bookmarks.Cast<Bookmark>().Where(b => b.Value != null).ToList();
            if (IsDocx && filled.Count > 0)
            {
                var xml = ReadDocx(bytes);
                foreach (var bookmark in filled)
                {
                    var texts = BookmarkTexts(xml.Descendants(W + "bookmarkStart").First(s => (string)s.Attribute(W + "name") == bookmark.Name));
                    for (int i = 0; i < texts.Count; i++) texts[i].Value = i == 0 ? bookmark.Value : "";
                }
                var buffer = new MemoryStream();
                buffer.Write(bytes, 0, bytes.Length);
                using (var package = Package.Open(buffer, FileMode.Open, FileAccess.ReadWrite))
                {
                    var part = package.GetPart(new Uri("/word/document.xml", UriKind.Relative));
                    using (var stream = part.GetStream(FileMode.Create, FileAccess.Write)) xml.Save(stream);
                }
                bytes = buffer.ToArray();
            }
            else if (IsRtf && filled.Count > 0)
            {
                string rtf = System.Text.Encoding.Default.GetString(bytes);
                foreach (var bookmark in filled)
                {
                    string name = Regex.Escape(bookmark.Name);
                    string value = string.Concat(bookmark.Value.Select(c => c == '\\' || c == '{' || c == '}' ? "\\" + c : c > 127 ? "\\u" + (int)(short)c + "?" : c.ToString()));
                    rtf = Regex.Replace(rtf, @"(\{\\\*\\bkmkstart " + name + @"\}).*?(\{\\\*\\bkmkend " + name + @"\})", m => m.Groups[1].Value + value + m.Groups[2].Value, RegexOptions.Singleline);
                }
                bytes = System.Text.Encoding.Default.GetBytes(rtf);
            }
            File.WriteAllBytes(FileName.ToString(), bytes);
            FullName = FileName.ToString();
        }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            // SaveChanges is ignored and nothing is saved.
            if (application != null) application.Documents.Remove(this);
        }

        /// <summary>Prints the document's text on the printer chosen in the print dialog (or the default one).</summary>
        public void PrintOut(ref object Background, ref object Append, ref object Range, ref object OutputFileName, ref object From, ref object To, ref object Item, ref object Copies, ref object Pages, ref object PageType, ref object PrintToFile, ref object Collate, ref object ActivePrinterMacGX, ref object ManualDuplexPrint, ref object PrintZoomColumn, ref object PrintZoomRow, ref object PrintZoomPaperWidth, ref object PrintZoomPaperHeight)
        {
            // Only the plain text is printed, one line per text line in a fixed font, with no
            // wrapping; Copies, Range, From, To and the other arguments are ignored.
            var lines = new Queue<string>((Text ?? "").Replace("\r\n", "\r").Split('\r', '\n'));
            var printDocument = new PrintDocument { DocumentName = FullName };
            if (application != null && application.PrinterName != null) printDocument.PrinterSettings.PrinterName = application.PrinterName;
            using (var font = new System.Drawing.Font("Times New Roman", 11f))
            {
                printDocument.PrintPage += (sender, e) =>
                {
                    float y = e.MarginBounds.Top;
                    while (lines.Count > 0 && y + font.GetHeight(e.Graphics) <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lines.Dequeue(), font, Brushes.Black, e.MarginBounds.Left, y);
                        y += font.GetHeight(e.Graphics);
                    }
                    e.HasMorePages = lines.Count > 0;
                };
                printDocument.Print();
            }
        }
    }

    public class Paragraphs
    {
        private readonly string[] texts;
        internal Paragraphs(string[] texts) { this.texts = texts; }

        public int Count { get { return texts.Length; } }

        /// <summary>1-based, as in Word.</summary>
        public Paragraph this[int index] { get { return new Paragraph { Range = new Range { Text = texts[index - 1] + "\r" } }; } }
    }

    public class Paragraph
    {
        public Range Range { get; internal set; }
    }

    public class Range
    {
        private readonly Bookmark bookmark;

        public Range() { }
        internal Range(Bookmark bookmark) { this.bookmark = bookmark; }

        public string Text
        {
            get { return bookmark != null ? bookmark.Value : text; }
            set { if (bookmark != null) bookmark.Value = value; else text = value; }
        }
        private string text;

        /// <summary>The bookmark's form field; its Result writes the bookmark's text.</summary>
        public Fields Fields { get { return new Fields(bookmark); } }
    }

    public class Fields
    {
        private readonly Bookmark bookmark;
        internal Fields(Bookmark bookmark) { this.bookmark = bookmark; }

        /// <summary>
        /// The index is ignored: any index gives a field over the bookmark's text.
        /// </summary>
        public Field this[int index] { get { return new Field { Result = new Range(bookmark) }; } }
    }

    public class Field
    {
        public Range Result { get; internal set; }
    }

    public class Bookmarks : IEnumerable
    {
        private readonly List<Bookmark> items = new List<Bookmark>();
        internal void Add(Bookmark bookmark) { items.Add(bookmark); }
        public int Count { get { return items.Count; } }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public class Bookmark
    {
        private readonly Document document;
        private string original, value;

        internal Bookmark(Document document, string name, string text)
        {
            this.document = document;
            Name = name;
            original = text;
        }

        /// <summary>The text put into the bookmark, which also takes the place of its old text in the document.</summary>
        internal string Value
        {
            get { return value; }
            set
            {
                string old = this.value ?? original;
                int at = string.IsNullOrEmpty(old) || document.Text == null ? -1 : document.Text.IndexOf(old, StringComparison.Ordinal);
                if (at >= 0) document.Text = document.Text.Substring(0, at) + value + document.Text.Substring(at + old.Length);
                this.value = value;
            }
        }

        public string Name { get; private set; }
        /// <summary>
        /// Setting Text through this range keeps the bookmark, whereas Word removes a bookmark
        /// whose whole range is replaced.
        /// </summary>
        public Range Range { get { return new Range(this); } }
    }

    public class Dialogs
    {
        private readonly ApplicationClass application;
        internal Dialogs(ApplicationClass application) { this.application = application; }

        /// <summary>
        /// Every index gives the print dialog.
        /// </summary>
        public Dialog this[WdWordDialog index] { get { return new Dialog(application); } }
    }

    public class Dialog
    {
        private readonly ApplicationClass application;
        internal Dialog(ApplicationClass application) { this.application = application; }

        /// <summary>The print dialog: 1 when the user confirms, 0 otherwise.</summary>
        public int Show(ref object TimeOut)
        {
            // Only a printer is chosen for a later PrintOut, where Word's Show also prints; Word
            // returns -1 for OK rather than 1, and TimeOut is ignored.
            using (var dialog = new PrintDialog { UseEXDialog = true })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return 0;
                application.PrinterName = dialog.PrinterSettings.PrinterName;
                return 1;
            }
        }
    }
}

namespace Microsoft.Office.Interop.Access
{
    /// <summary>The Access front end that hosts the program; nothing here drives it.</summary>
    public class Application
    {
    }
}
