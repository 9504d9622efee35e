/*
 * Four formatting styles, numbered implicitly 0 to 3; ComQualificacao is the default.
 */
namespace TALNOBEX.Apolo.Lib.Helper
{
    public enum AdvogadoEstiloFormatacao
    {
        ComQualificacao,
        SemQualificacao,
        ParteEAdvogadoSemQualificacao,
        ParteEAdvogadoComQualificacao,
    }
}
