// Stand-in for the DSOFramer ActiveX control: no Office here; it opens the file it is given and shows its name and text where it can.
using System;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Office.Interop.Word;

namespace DSOFramer
{
    public enum dsoShowDialogType
    {
        dsoDialogOpen = 1
    }
}

namespace AxDSOFramer
{
    public class AxFramerControl : UserControl, ISupportInitialize
    {
        private readonly TextBox view = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Both };

        public AxFramerControl()
        {
            Controls.Add(view);
        }

        /// <summary>The designer's saved state of the ActiveX; the stand-in has none to restore.</summary>
        public AxHost.State OcxState { get; set; }

        /// <summary>A Word <see cref="Document"/> for Word files, otherwise the <see cref="FileInfo"/> of the file shown.</summary>
        public object ActiveDocument { get; private set; }

        public void Open(object document)
        {
            string path = Convert.ToString(document);
            string ext = Path.GetExtension(path).ToLowerInvariant();
            string text = ext == ".docx" || ext == ".docm" ? DocxText(path) : string.Empty;
            if (ext.StartsWith(".doc"))
                ActiveDocument = new Document(Path.GetFullPath(path), text);
            else
                ActiveDocument = new FileInfo(path);
            Show(path, text);
        }

        /// <summary>Starts an empty document of the given ProgId ("Word.Document.8", "Excel.Sheet.12"...).</summary>
        public void CreateNew(object progId)
        {
            string name = Convert.ToString(progId);
            ActiveDocument = name.StartsWith("Word.", StringComparison.OrdinalIgnoreCase) ? (object)new Document(name, string.Empty) : name;
            Show(name, string.Empty);
        }

        public void ShowDialog(DSOFramer.dsoShowDialogType dlgType)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    Open(dialog.FileName);
            }
        }

        private void Show(string name, string text)
        {
            view.Text = name + Environment.NewLine + Environment.NewLine + text;
        }

        /// <summary>The paragraphs of a .docx (Open XML) package.</summary>
        private static string DocxText(string path)
        {
            StringBuilder sb = new StringBuilder();
            using (ZipArchive zip = ZipFile.OpenRead(path))
            {
                ZipArchiveEntry entry = zip.GetEntry("word/document.xml");
                if (entry == null)
                    return string.Empty;
                using (XmlReader reader = XmlReader.Create(entry.Open()))
                {
                    reader.Read();
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "t")
                        {
                            sb.Append(reader.ReadElementContentAsString());
                            continue;
                        }
                        if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == "p")
                            sb.AppendLine();
                        reader.Read();
                    }
                }
            }
            return sb.ToString();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
