/*
 * Three horizontal alignments numbered 0 to 2; Right comes first and so is the default.
 */
namespace TALNOBEX.Apolo.Lib.Helper
{
    public enum HorizontalAlign
    {
        Right,
        Center,
        Left
    }
}
