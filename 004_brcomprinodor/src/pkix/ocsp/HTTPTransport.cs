/*
 * Posts an encoded OCSP request over a URLConnection to one responder URL and parses the reply.
 * The body is sent with the OCSP request content type. The whole response is then read into a
 * growing buffer, and the exact bytes are handed to OCSPResponse.
 */
using InputStream = java.io.InputStream;
using OutputStream = java.io.OutputStream;
using URL = java.net.URL;
using URLConnection = java.net.URLConnection;

namespace br.com.prinodor.pkix.ocsp
{
    public class HTTPTransport
    {
        private URL urlResponder;

        public HTTPTransport(string urlResponder)
        {
            if (urlResponder == null)
                throw new java.lang.IllegalArgumentException("urlResponder cannot be null");
            // The address is parsed once here, so a malformed URL fails at construction rather
            // than on send.
            this.urlResponder = new URL(urlResponder);
        }

        public virtual OCSPResponse sendRequest (OCSPRequest request)
        {
            URLConnection urlConn = urlResponder.openConnection();
            urlConn.setDoInput(true);
            urlConn.setDoOutput(true);
            urlConn.setUseCaches(false);
            urlConn.setRequestProperty("Content-Type", "application/ocsp-request");
            OutputStream outputStream = urlConn.getOutputStream();
            sbyte[] byteData = request.getEncoded();
            outputStream.write(byteData);
            InputStream inputStream = urlConn.getInputStream();
            int contentLength = urlConn.getContentLength();
            int read = 0;
            sbyte[] data = null;
            // getContentLength gives -1 when the server sends no length; reading then starts with
            // 1024 bytes.
            if (contentLength > 0)
                data = new sbyte[contentLength];
            else
                data = new sbyte[1024];

            int intRead = 0;
            while ((intRead = inputStream.read(data, read, data.Length - read)) > 0)
            {
                read += intRead;
                // A full buffer is enlarged by 1024 so the next read has room. Example: a
                // 2500-byte body with no length grows from 1024 to 2048 to 3072 and stops at 2500.
                // A declared 300-byte body fills its buffer, grows once to 1324, then read reports
                // the end.
                if (read >= data.Length)
                {
                    sbyte[] newData = new sbyte[data.Length + 1024];
                    java.lang.System.arraycopy(data, 0, newData, 0, data.Length);
                    data = newData;
                }
            }
            // Trims to the bytes actually read, so the parser gets no trailing zeros.
            sbyte[] dataCopy = new sbyte[read];
            java.lang.System.arraycopy(data, 0, dataCopy, 0, read);
            return new OCSPResponse(dataCopy);
        }
    }
}
