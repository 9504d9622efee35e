/*
 * Holds a single member, AOB, which is therefore both value 0 and the default.
 */
namespace TALNOBEX.Apolo.Lib.Helper
{
    public enum FormatHelperTypes
    {
        AOB,
    }
}
