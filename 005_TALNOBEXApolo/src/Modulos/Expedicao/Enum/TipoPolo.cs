/*
 * Five values numbered 0 to 4; Passivo is 0 and therefore the default.
 */
using System;

namespace TALNOBEX.Apolo.Modulos.Expedicao.Enum
{
    public enum TipoPolo
    {
        Passivo = 0,
        Ativo = 1,
        AtivoPassivo = 2,
        None = 3,
        SemExigencia = 4,
    }
}
