/*
 * A text record keyed by Chave with an optional DataAndamento. IdVersao, confidencial and CodJuiz
 * have internal setters, so only this assembly assigns them.
 */
using System;

namespace TALNOBEX.Apolo.Model
{
    public class TextosPadroes
    {
        public int IdVersao { get; internal set; }
        public int Chave { get; set; }
        public string Texto { get; set; }
        public DateTime? DataAndamento { get; set; }
        public string TipoAndamento { get; set; }
        public int CodAndamento { get; set; }
        public byte? confidencial { get; internal set; }
        public int? CodJuiz { get; internal set; }
    }
}
