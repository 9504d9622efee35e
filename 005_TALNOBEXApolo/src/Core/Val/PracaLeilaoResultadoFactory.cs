/*
 * Maps an integer code to a result validator by casting it to EnumHastaPublicaResultado. Positivo,
 * Negativo and Cancelamento each get a new instance per call. Any other code returns null, so
 * callers must check the result before calling Validar.
 */
using TALNOBEX.Apolo.Core.Val.PracaLeilao;
using TALNOBEX.Apolo.Core.Val.PracaLeilao.Resultados;
using TALNOBEX.Apolo.Lib.Enum;

namespace TALNOBEX.Apolo.Core.Val
{
    public static class PracaLeilaoResultadoFactory
    {
        public static IPracaLeilaoResultado Create(int resultado)
        {
            switch ((EnumHastaPublicaResultado)resultado)
            {
                case EnumHastaPublicaResultado.Positivo:
                    return new ResultadoPositivo();
                case EnumHastaPublicaResultado.Negativo:
                    return new ResultadoNegativo();
                case EnumHastaPublicaResultado.Cancelamento:
                    return new ResultadoCancelado();
                default:
                    return null;
            }
        }
    }
}
