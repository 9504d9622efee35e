/*
 * Grid row for a generic expedition text, holding both a plain and an RTF version of the text and
 * a computed date string.
 */
using System;

namespace TALNOBEX.Apolo.Model.Expedicao
{
    public class ExpedicaoTextoGenericoGrid
    {
        public int IDExpedicaoTextoGenerico { get; set; }
        public DateTime? DataCriacao { get; set; }
        public string DataCriacaoString
        {
            get
            {
                // When DataCriacao is null, .Value throws InvalidOperationException and the catch
                // returns "". Otherwise the date is formatted with the current culture's short
                // date pattern.
                try { return DataCriacao.Value.ToShortDateString(); }
                catch { return ""; }
            }
        }
        public string TextoPlano { get; set; }
        public string TextoRTF { get; set; }
        public string CodLotacao { get; set; }
    }
}
