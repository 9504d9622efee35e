using System;

namespace TALNOBEX.Apolo.Modulos.Expedicao.Enum
{
    /// <summary>
    /// Personalizado is zero and is the default. The explicit values run from 0 to 11.
    /// </summary>
    public enum TipoFormulario
    {
        Personalizado = 0,
        Oficio = 1,
        Mandado = 2,
        Carta = 3,
        Termo = 4,
        CartaPrecatoria = 5,
        TermoMutirao = 6,
        Edital = 7,
        AlvaraSoltura = 8,
        GuiaExecucao = 9,
        ProducaoCorreio = 10,
        Ambiental = 11
    }
}
