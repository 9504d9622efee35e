// Stand-in for Stimulsoft.Base.Drawing: the geometry, brushes, borders and text options the report layout carries.
using System;
using System.Drawing;
using System.Drawing.Text;
using System.IO;

namespace Stimulsoft.Base.Drawing
{
    public struct RectangleD
    {
        public double X, Y, Width, Height;

        public RectangleD(double x, double y, double width, double height)
        {
            X = x; Y = y; Width = width; Height = height;
        }

        public double Left { get { return X; } }
        public double Top { get { return Y; } }
        public double Right { get { return X + Width; } }
        public double Bottom { get { return Y + Height; } }
    }

    public abstract class StiBrush
    {
        /// <summary>The colour painted, Transparent for none.</summary>
        public abstract Color GetColor();
    }

    public class StiSolidBrush : StiBrush
    {
        public Color Color { get; set; }
        public StiSolidBrush() : this(Color.Transparent) { }
        public StiSolidBrush(Color color) { Color = color; }
        public override Color GetColor() { return Color; }
    }

    public class StiEmptyBrush : StiBrush
    {
        public override Color GetColor() { return Color.Transparent; }
    }

    [Flags]
    public enum StiBorderSides { None = 0, Top = 1, Left = 2, Right = 4, Bottom = 8, All = 15 }

    public enum StiPenStyle { Solid, Dash, DashDot, DashDotDot, Dot, Double, None }

    public enum StiTextHorAlignment { Left, Center, Right, Width }

    public enum StiVertAlignment { Top, Center, Bottom }

    public enum StiCapStyle { None, Arrow, Open, Stealth, Diamond, Square, Oval }

    public class StiBorder
    {
        public StiBorderSides Side { get; set; }
        public Color Color { get; set; }
        public double Size { get; set; }
        public StiPenStyle Style { get; set; }

        public StiBorder() : this(StiBorderSides.None, Color.Black, 1, StiPenStyle.Solid, false, 4, null) { }

        /// <summary>
        /// dropShadow, shadowSize and shadowBrush are dropped here, and the overload below also
        /// drops topmost, so a border never has a shadow in this stub. Stimulsoft's StiBorder keeps
        /// them as its DropShadow, ShadowSize, ShadowBrush and Topmost properties.
        /// </summary>
        public StiBorder(StiBorderSides side, Color color, double size, StiPenStyle style, bool dropShadow, double shadowSize, StiBrush shadowBrush)
        {
            Side = side; Color = color; Size = size; Style = style;
        }

        public StiBorder(StiBorderSides side, Color color, double size, StiPenStyle style, bool dropShadow, double shadowSize, StiBrush shadowBrush, bool topmost)
            : this(side, color, size, style, dropShadow, shadowSize, shadowBrush) { }
    }

    public class StiTextOptions
    {
        public bool RightToLeft { get; set; }
        public bool LineLimit { get; set; }
        public bool WordWrap { get; set; }
        public float Angle { get; set; }
        public HotkeyPrefix HotkeyPrefix { get; set; }
        public StringTrimming Trimming { get; set; }

        public StiTextOptions() { }

        public StiTextOptions(bool rightToLeft, bool lineLimit, bool wordWrap, float angle, HotkeyPrefix hotkeyPrefix, StringTrimming trimming)
        {
            RightToLeft = rightToLeft; LineLimit = lineLimit; WordWrap = wordWrap; Angle = angle; HotkeyPrefix = hotkeyPrefix; Trimming = trimming;
        }
    }

    public class StiCap
    {
        public int Width { get; set; }
        public StiCapStyle Style { get; set; }
        public int Height { get; set; }
        public bool RequestColor { get; set; }
        public Color Color { get; set; }

        public StiCap(int width, StiCapStyle style, int height, bool requestColor, Color color)
        {
            Width = width; Style = style; Height = height; RequestColor = requestColor; Color = color;
        }
    }

    public static class StiImageConverter
    {
        /// <summary>Decodes an image kept in the report as base64 text.</summary>
        public static Image StringToImage(string str)
        {
            if (string.IsNullOrEmpty(str)) return null;
            return Image.FromStream(new MemoryStream(Convert.FromBase64String(str)));
        }
    }
}
