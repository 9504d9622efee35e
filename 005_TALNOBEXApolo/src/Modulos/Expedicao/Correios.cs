/*
 * Uploads a local file to an FTP folder set in application settings, sending its bytes in binary
 * mode under the file's own name.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Lib.Helper;
using System.Net;
using Stimulsoft.Report;
using TALNOBEX.Apolo.Core;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Model;


namespace TALNOBEX.Apolo.Modulos.Expedicao
{
    public class Correios
	{
        private static void UploadFileToFTP(string source)
        {
            try
            {
                string filename = Path.GetFileName(source);

                // The target URL is the CorreiosFtp setting with the bare file name appended, e.g.
                // a base ending in a slash plus "a.txt".
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(TALNOBEX.Apolo.Properties.Settings.Default.CorreiosFtp + filename);

                request.Credentials = new NetworkCredential("", "");

                request.KeepAlive = true;

                request.UseBinary = true;

                request.Method = "STOR";

                FileStream stream = File.OpenRead(source);

                // The whole file is read into one buffer sized to its length before the request
                // stream is opened.
                byte[] buffer = new byte[stream.Length];

                stream.Read(buffer, 0, buffer.Length);

                stream.Close();

                Stream reqStream = request.GetRequestStream();

                reqStream.Write(buffer, 0, buffer.Length);

                reqStream.Close();

            }
            catch (Exception ex) { throw ex; }
        }
    }
}
