/*
 * Five report types numbered 1 to 5; the default 0 names none of them.
 */
namespace TALNOBEX.Apolo.Model.MiniFluxo
{
    public enum ETipoRelatorio
    {
        AnaliticoGeral = 1,
        SinteticoGeral = 2,
        AnaliticoPorLotacao = 3,
        ProcessosPendentesNaLotacao = 4,
        TipoProcedimento = 5
    }
}
