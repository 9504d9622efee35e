using System.Drawing;

namespace FormReader.Properties
{
    /// <summary>
    /// The button images of the form: blank placeholders of the buttons' size.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap colar_base { get { return Imagem(); } }
        internal static Bitmap colar_topo { get { return Imagem(); } }
        internal static Bitmap maximizar { get { return Imagem(); } }
        internal static Bitmap zoom_mais { get { return Imagem(); } }
        internal static Bitmap zoom_menos { get { return Imagem(); } }

        private static Bitmap Imagem()
        {
            return new Bitmap(24, 24);
        }
    }
}
