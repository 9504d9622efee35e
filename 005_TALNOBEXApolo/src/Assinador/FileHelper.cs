using System;
using System.Security.Cryptography;
using System.Text;
using System.IO;

namespace TALNOBEX.Apolo.Assinador
{
    public class FileHelper
    {
        /// <param name="size">tamanho do arquivo em bytes</param>
        /// <returns>string formatada em GB, KB, MB etc</returns>
        public static string ToFileSize(double size)
        {
            string[] sizes = { "B", "KB", "MB", "GB" };
            int order = 0;
            while (size >= 1024)
            {
                size /= 1024;
                ++order;
            }

            return String.Format("{0:0.00} {1}", size, sizes[order]);
        }

        /// <summary>
        /// Converte um arquivo para byte array
        /// </summary>
        /// <returns>byte array do arquivo informado</returns>
        public static byte[] FileToByteArray(string path)
        {
            byte[] fileData = null;

            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                using (BinaryReader binaryReader = new BinaryReader(fs))
                {
                    // The cast to Int32 limits this read to files under 2 GB.
                    fileData = binaryReader.ReadBytes((Int32)fs.Length);
                }
            }
            return fileData;
        }

        /// <summary>
        /// Computa o hash de um array de bytes e retorna em hexadecimal
        /// </summary>
        public static string GetSHA1Hash(byte[] data)
        {
            SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider();
            byte[] result = sha1.ComputeHash(data);

            StringBuilder s = new StringBuilder();
            foreach (byte b in result)
            {
                s.AppendFormat("{0:x2}", b);
            }

            return s.ToString();
        }
    }
}
