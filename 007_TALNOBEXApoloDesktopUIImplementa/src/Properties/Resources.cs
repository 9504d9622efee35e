namespace TALNOBEX.Apolo.Desktop.UI.Properties {
    using System.Drawing;
    using System.Drawing.Drawing2D;
    
    
    /// <summary>
    /// Imagens da interface, desenhadas em código.
    /// </summary>
    internal class Resources {
        
        private static Bitmap zoom_icon;
        
        /// <summary>
        /// Lupa de 16x16 do botão de consulta de processo vinculado.
        /// </summary>
        internal static Bitmap Zoom_icon {
            get {
                if (zoom_icon == null) {
                    var bmp = new Bitmap(16, 16);
                    using (var g = Graphics.FromImage(bmp))
                    using (var lente = new Pen(Color.SteelBlue, 2f))
                    using (var cabo = new Pen(Color.DimGray, 3f)) {
                        g.SmoothingMode = SmoothingMode.AntiAlias;
                        g.Clear(Color.Transparent);
                        g.DrawEllipse(lente, 2, 2, 8, 8);
                        g.DrawLine(cabo, 9, 9, 14, 14);
                    }
                    zoom_icon = bmp;
                }
                return zoom_icon;
            }
        }
    }
}
