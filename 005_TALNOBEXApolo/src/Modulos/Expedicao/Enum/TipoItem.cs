/*
 * Fourteen item kinds with explicit, contiguous values 0 to 13, so TituloDocumento is the default.
 */
using System;

namespace TALNOBEX.Apolo.Modulos.Expedicao.Enum
{
    public enum TipoItem
    {
        TituloDocumento = 0,
        IdentificacaoProcesso = 1,
        PessoasObjeto = 2,
        PoloAtivo = 3,
        PoloPassivo = 4,
        Atos = 5,
        TituloCP = 6,
        TituloMP = 7,
        IdentificacaoOficio = 8,
        PoloAtivoOf = 9,
        PoloPassivoOf = 10,
        AssuntoOficio = 11,
        TituloEdital = 12,
        GuiaExecucaoParte1 = 13
    }
}
