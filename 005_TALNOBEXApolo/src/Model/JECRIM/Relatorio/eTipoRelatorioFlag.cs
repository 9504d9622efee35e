/*
 * Two report kinds valued 0 and 1; SINTETICO is an alias for Sintetico's 0.
 */
namespace TALNOBEX.Apolo.Model.JECRIM.Relatorio
{
    public enum eTipoRelatorioFlag
    {
        Sintetico,
        Analitico,
        SINTETICO = Sintetico
    }
}
