/*
 * Three vertical alignments numbered 0 to 2; Top is the default value.
 */
namespace TALNOBEX.Apolo.Lib.Helper
{
    public enum VerticalAlign
    {
        Top,
        Middle,
        Bottom
    }
}
