// Stand-in for Aspose.BarCode: draws a Code 93 bar code image with System.Drawing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Aspose.BarCode
{
    public enum Symbology { Code93Standard }

    public enum CodeLocation { Below, Above, None }

    public class BarCodeBuilder
    {
        private const string Code93Chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%";
        private static readonly int[] Code93Patterns = {
            0x114, 0x148, 0x144, 0x142, 0x128, 0x124, 0x122, 0x150, 0x112, 0x10A, 0x1A8, 0x1A4, 0x1A2, 0x194, 0x192, 0x18A,
            0x168, 0x164, 0x162, 0x134, 0x11A, 0x158, 0x14C, 0x146, 0x12C, 0x116, 0x1B4, 0x1B2, 0x1AC, 0x1A6, 0x196, 0x19A,
            0x16C, 0x166, 0x136, 0x13A, 0x12E, 0x1D4, 0x1D2, 0x1CA, 0x16E, 0x176, 0x1AE };
        private const int Code93Start = 0x15E;

        public string CodeText { get; set; }
        /// <summary>
        /// Only Code 93 exists here, and BarCodeImage draws Code 93 whatever this property holds,
        /// unlike Aspose.BarCode, which offers many symbologies.
        /// </summary>
        public Symbology SymbologyType { get; set; } = Symbology.Code93Standard;
        /// <summary>Bar height in millimetres.</summary>
        public float BarHeight { get; set; } = 10f;
        public CodeLocation CodeLocation { get; set; } = CodeLocation.Below;

        /// <summary>Writes the bar code as PNG (Mono cannot record EMF); the document classes read either.</summary>
        public void SaveAsEmf(Stream stream)
        {
            using (var image = BarCodeImage) image.Save(stream, ImageFormat.Png);
        }

        public void SaveAsEmf(string fileName)
        {
            using (var file = new FileStream(fileName, FileMode.Create)) SaveAsEmf(file);
        }

        public Bitmap BarCodeImage
        {
            get
            {
                var modules = Code93(CodeText ?? "");
                const int moduleWidth = 2;
                int barHeight = (int)(BarHeight * 96 / 25.4), textHeight = CodeLocation == CodeLocation.None ? 0 : 16;
                var bitmap = new Bitmap(modules.Count * moduleWidth + 20, barHeight + textHeight);
                using (var g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    int barTop = CodeLocation == CodeLocation.Above ? textHeight : 0;
                    for (int i = 0; i < modules.Count; i++)
                        if (modules[i]) g.FillRectangle(Brushes.Black, 10 + i * moduleWidth, barTop, moduleWidth, barHeight);
                    if (textHeight > 0)
                        using (var font = new Font("Arial", 9f))
                            g.DrawString(CodeText, font, Brushes.Black, new RectangleF(0, CodeLocation == CodeLocation.Above ? 0 : barHeight, bitmap.Width, textHeight), new StringFormat { Alignment = StringAlignment.Center });
                }
                return bitmap;
            }
        }

        private static List<bool> Code93(string text)
        {
            var values = new List<int>();
            foreach (char c in text.ToUpperInvariant())
            {
                int value = Code93Chars.IndexOf(c);
                if (value < 0) throw new ArgumentException("Code 93 cannot encode '" + c + "'.");
                values.Add(value);
            }
            values.Add(CheckDigit(values, 20));
            values.Add(CheckDigit(values, 15));
            var modules = new List<bool>();
            Action<int> add = pattern => { for (int bit = 8; bit >= 0; bit--) modules.Add((pattern >> bit & 1) == 1); };
            add(Code93Start);
            foreach (int value in values) add(Code93Patterns[value]);
            add(Code93Start);
            modules.Add(true);
            return modules;
        }

        private static int CheckDigit(List<int> values, int maxWeight)
        {
            int sum = 0, weight = 1;
            for (int i = values.Count - 1; i >= 0; i--)
            {
                sum += values[i] * weight;
                if (++weight > maxWeight) weight = 1;
            }
            return sum % 47;
        }
    }
}
