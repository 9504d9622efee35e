namespace br.com.prinodor.sdk.manager.stream
{
    /// <summary>
    /// Where a certificate manager reads its key store from and writes it to.
    /// </summary>
    public interface ICertificateStream
    {
        java.io.InputStream getInputStream();

        java.io.OutputStream getOutputStream();
    }
}
