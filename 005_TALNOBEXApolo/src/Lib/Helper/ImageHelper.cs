/*
 * Image utilities: JPEG saving at a chosen quality, fitting a size into a box while keeping its
 * aspect ratio, positioning a resized box by alignment, and showing byte counts as text.
 * ResizeImageWithMax combines these pieces and calls AjustarTamanho only when the image is larger
 * than the limit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing.Imaging;
using System.Drawing;

namespace TALNOBEX.Apolo.Lib.Helper
{
    public static class ImageHelper
    {
        //Salva a imagem em JPEG com a qualidade informada
        public static void SaveInAnotherQuality(Image imagem, string savePath, int quality)
        {
            // The quality value becomes the single parameter passed to the JPEG codec found by
            // GetEncoder.
            ImageCodecInfo jpgEncoderInfo = GetEncoder(ImageFormat.Jpeg);

            System.Drawing.Imaging.Encoder quaParam = System.Drawing.Imaging.Encoder.Quality;
            EncoderParameters ep = new EncoderParameters(1);

            EncoderParameter ep1 = new EncoderParameter(quaParam, quality);
            ep.Param[0] = ep1;
            imagem.Save(savePath, jpgEncoderInfo, ep);
        }

        //Achar o "Encoder" JPEG
        public static ImageCodecInfo GetEncoder(ImageFormat format)
        {
            // Returns the first codec whose FormatID equals the format's Guid, or null when none
            // matches.
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();

            foreach (ImageCodecInfo codec in codecs)
                if (codec.FormatID == format.Guid)
                    return codec;
            return null;
        }

        /// <summary>
        /// Scales up as well as down; both current dimensions must be non-zero. A square goes to
        /// the smaller box side. Portrait: box 200x100 with 300x600 gives 50x100. Landscape: box
        /// 200x50 with 400x200 first gives 200x100, which is too tall, so it becomes 100x50. Casts
        /// to int truncate.
        /// </summary>
        public static Size AjustarTamanho(Size max, Size atual)
        {
            int W = max.Width;
            int H = max.Height;
            int iW = atual.Width;
            int iH = atual.Height;
            if ((iH == 0) || (iW == 0))
                throw new InvalidOperationException("Cannot Use ZERO dimension!");
            if (iW == iH)
                H = W = Math.Min(max.Height, max.Width);
            else if (iW < iH)
            {
                H = max.Height;
                W = (int)(((double)iW / (double)iH) * H);
                if (W > max.Width)
                {
                    W = max.Width;
                    H = (int)(((double)iH / (double)iW) * W);
                }
            }
            else
            {
                W = max.Width;
                H = (int)(((double)iH / (double)iW) * W);
                if (H > max.Height)
                {
                    H = max.Height;
                    W = (int)(((double)iW / (double)iH) * H);
                }
            }
            return new Size(W, H);
        }

        /// <summary>
        /// Offsets are measured from the current box. For X=10, width 200 and a new width of 100,
        /// Center gives 60 and Right gives 110. Any enum value not listed leaves that coordinate at
        /// 0.
        /// </summary>
        public static System.Drawing.Point AlinhaRedimensionamento(HorizontalAlign alinhamentoH,
            VerticalAlign alinhamentoV, Point atualPoint, Size atualSize, Size novo)
        {
            var y = 0;
            var x = 0;
            switch (alinhamentoH)
            {
                case HorizontalAlign.Center: x = atualPoint.X + (atualSize.Width - novo.Width) / 2; break;
                case HorizontalAlign.Right: x = atualPoint.X + (atualSize.Width - novo.Width); break;
                case HorizontalAlign.Left: x = atualPoint.X; break;
            }
            switch (alinhamentoV)
            {
                case VerticalAlign.Middle: y = atualPoint.Y + (atualSize.Height - novo.Height) / 2; break;
                case VerticalAlign.Bottom: y = atualPoint.Y + (atualSize.Height - novo.Height); break;
                case VerticalAlign.Top: y = atualPoint.Y; break;
            }
            return new System.Drawing.Point(x, y);
        }

        public static string BytesToExtenso(long bytes)
        {
            List<string> Suffix = new List<string>();

            // Bytes 
            // KiloBytes = 1024 
            // MegaBytes = 1024 * 1024 
            // GigaBytes = 1024 * 1024 * 1024 
            // TeraBytes = 1024 * 1024 * 1024 * 1024 
            decimal numerica = (decimal)bytes;
            int suffixCounter = 0;

            Suffix.Add("Bs");
            Suffix.Add("KB");
            Suffix.Add("MB");
            Suffix.Add("GB");
            Suffix.Add("TB");

            // Divides by 1024 until the value is below 1024 and counts the steps to pick the
            // suffix: 1536 gives 1.5 and "KB". The decimal is printed in the current culture, so
            // pt-BR shows "1,5".
            while (numerica >= 1024)
            {
                numerica /= 1024;
                suffixCounter++;
            }

            return Math.Round(numerica, 2).ToString() + " " + Suffix[suffixCounter];
        }

        /// <summary>
        /// Returns the same Image object when it already fits within w by h; otherwise it returns a
        /// new Bitmap that the caller must dispose alongside the original.
        /// </summary>
        internal static Image ResizeImageWithMax(Image img, int w, int h)
        {
            Size tamOri = img.Size;
            if (tamOri.Width <= w && tamOri.Height <= h)
                return img; //Manter imagem
            Size novo = ImageHelper.AjustarTamanho(new Size(w, h), tamOri);
            return new Bitmap(img, novo);
        }
    }
}
