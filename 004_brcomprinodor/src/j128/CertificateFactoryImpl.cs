/*
 * Reads a fixed-length header from a stream into the caller's buffer, repeating reads until the
 * header is complete or the stream ends.
 */
namespace br.com.prinodor.j128
{
public class CertificateFactoryImpl : global::java.security.cert.CertificateFactorySpi
{
    [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
    private int readHeader(int headerLen, sbyte[] buffer, global::java.io.InputStream inStream)
    {
        int lastReadBytes = 0;
        int readBytes = 0;
        if (headerLen <= 0 || buffer.Length < headerLen)
            throw new global::java.lang.IllegalArgumentException("Buffer musn't be null and its length must be equals or bigger thar headerLen");
        // At end of stream (-1), the loop stops and returns a count below headerLen, so callers
        // must compare the result with headerLen.
        while (lastReadBytes != -1 && readBytes != headerLen)
        {
            lastReadBytes = inStream.read(buffer, readBytes, headerLen - readBytes);
            if (lastReadBytes > 0)
                readBytes += lastReadBytes;
        }
        return readBytes;
    }

}
}
