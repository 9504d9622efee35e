/*
 * Backs the PKCS12 manager with a stream over the named key store file, created once in the
 * constructor and returned by getCertStream.
 */
using br.com.prinodor.sdk.manager.stream;

namespace br.com.prinodor.sdk.manager
{
  public class FileCertificateManager : PKCS12CertificateManager
  {
    ICertificateStream certStream = null;
  

    public FileCertificateManager( string keyStoreFileName )
    {
  	  certStream = new FileCertificateStream( keyStoreFileName );
    }

    public override ICertificateStream getCertStream()
    {
      return certStream;
    }
  }
}
