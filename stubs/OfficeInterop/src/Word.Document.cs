// Stand-in for Microsoft Office (Word interop): no Office here; a Document holds the file's name and text and Word's toolbars.
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    public partial class Document
    {
        private readonly CommandBars commandBars = new CommandBars("Standard", "Formatting", "Reviewing", "Drawing");

        public Document(string fullName, string text)
        {
            FullName = fullName;
            Text = text;
        }

        public string FullName { get; private set; }

        /// <summary>The document's plain text, as far as the file gives it.</summary>
        public string Text { get; set; }

        public CommandBars CommandBars
        {
            get { return commandBars; }
        }
    }
}

namespace Microsoft.Office.Core
{
    public class CommandBars
    {
        private readonly List<CommandBar> bars = new List<CommandBar>();

        public CommandBars(params string[] names)
        {
            foreach (string name in names)
            {
                bars.Add(new CommandBar { Name = name, Visible = true, RowIndex = bars.Count + 1 });
            }
        }

        public int Count
        {
            get { return bars.Count; }
        }

        /// <summary>1-based, as in Office.</summary>
        public CommandBar this[int index]
        {
            get { return bars[index - 1]; }
        }
    }

    public class CommandBar
    {
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int RowIndex { get; set; }
    }
}
