/*
 * Prints a Word document supplied as bytes through Word automation. The bytes are written to a
 * temporary file and a new document is created from it. Word is then shown with its print dialog,
 * and the document is printed only when the dialog returns 1. Afterwards Word is hidden, and after
 * a 3-second pause it quits without saving changes.
 */
using System.IO;
using System.Reflection;
using Microsoft.Office.Interop.Word;

namespace TALNOBEX.Apolo.Lib.Helper
{
    public static class PrinterHelper
    {
        public static void PrintWordDocument(byte[] document)
        {
            object filename = Path.GetTempFileName();
            object readOnly = false;
            object isVisible = true;
            object missing = Missing.Value;

            File.WriteAllBytes(filename.ToString(), document);
            var wordApplication = new ApplicationClass();
            var doc = wordApplication.Documents.Add(ref filename, ref readOnly, ref readOnly, ref isVisible);
            object o = Missing.Value;
            doc.Activate();
            wordApplication.Visible = true;
            // Exibe a janela de impressão
            if (wordApplication.Dialogs[WdWordDialog.wdDialogFilePrint].Show(ref o) == 1)
                doc.PrintOut(ref o, ref o, ref o, ref o, ref o, ref o, ref o, ref o, ref o, ref o, ref o, ref o, ref o, ref o, ref o, ref o, ref o, ref o);
            wordApplication.Visible = false;
            System.Threading.Thread.Sleep(3000);
            object option = WdSaveOptions.wdDoNotSaveChanges;
            wordApplication.Quit(ref option, ref missing, ref missing);
        }
    }
}
