/*
 * Three string values (Tipo, Assinatura, Descricao), each null until set.
 */
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Model
{
    public class ParamAssinatura
    {
        public string Tipo { get; set; }
        public string Assinatura { get; set; }
        public string Descricao { get; set; }
    }
}
