/*
 * Gives a certificate store an in-memory source and target: input reads the given bytes, and
 * output collects written bytes in a single buffer that getOutputStream returns every time.
 */
namespace br.com.prinodor.sdk.manager.stream
{
    public class ByteArrayCertificateStream : ICertificateStream
    {
        public java.io.InputStream inputStream;
        public java.io.OutputStream outputStream;

        public ByteArrayCertificateStream(sbyte[] inputStream)
        {
            // A null array leaves no input stream, and getInputStream then returns null.
            this.inputStream = ((inputStream!=null) ?(new java.io.ByteArrayInputStream(inputStream)):null);
            this.outputStream = new java.io.ByteArrayOutputStream();
        }

        public virtual java.io.InputStream getInputStream()
        {
            return this.inputStream;
        }

        public virtual java.io.OutputStream getOutputStream()
        {
            return this.outputStream;
        }
    }
}
