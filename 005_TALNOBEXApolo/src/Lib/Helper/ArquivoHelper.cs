/*
 * Writes the embedded ico resource as JPEG bytes to a given path and ignores any failure. It also
 * declares a ShellExecute import from shell32.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace TALNOBEX.Apolo.Lib.Helper
{
    using TALNOBEX.Apolo.Core.Biz;
    using TALNOBEX.Apolo.Core.Data;
    using TALNOBEX.Apolo.Lib.Mensagens;

    public class ArquivoHelper
    {
        [DllImport("shell32.dll")]
        public static extern long ShellExecute(int hwnd, string cmd, string file, string param1, string param2, int swmode);

        public static void BaixarClipe(string caminho)
        {
            try
            {
                  File.WriteAllBytes(caminho, ImageToByte2(TALNOBEX.Apolo.Properties.Resources.ico));   
            }
            catch (Exception erro)
            {
            }
        }

        public static byte[] ImageToByte2(Image img)
        {
            byte[] byteArray = new byte[0];
            using (MemoryStream stream = new MemoryStream())
            {
                img.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                // MemoryStream.ToArray still returns the written bytes after Close, so closing
                // first does not lose the data.
                stream.Close();
                byteArray = stream.ToArray();
            }
            return byteArray;
        }
    }
}
