/*
 * Two issuing modes, 0 and 1, each with an upper-case alias that shares its value.
 */
using System;

namespace TALNOBEX.Apolo.Modulos.Expedicao.Enum
{
    public enum TipoExpedicao
    {
        Normal = 0,
        EmLoteUmFormulario = 1,
        EXPEDICAO_PROCESSO = Normal,
        EXPEDICAO_LOTE = EmLoteUmFormulario
    }
}
