using iTextSharp.text;
using iTextSharp.text.pdf;

namespace TALNOBEX.Apolo.Biz
{
    /// <summary>
    /// Eventos de página do dossiê: numera cada página no rodapé.
    /// </summary>
    public class PdfPageEvents : PdfPageEventHelper
    {
        public override void OnEndPage(PdfWriter writer, Document document)
        {
            ColumnText.ShowTextAligned(writer.DirectContent, Element.ALIGN_CENTER,
                new Phrase("Página " + writer.PageNumber, FontFactory.GetFont("Helvetica", 8, 0)),
                (document.Left + document.Right) / 2, document.Bottom - 15, 0);
        }
    }
}
