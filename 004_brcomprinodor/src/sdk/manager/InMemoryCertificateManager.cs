/*
 * Backs the PKCS12 manager with a byte-array stream built from the constructor's bytes, and uses
 * its own password field for load and store.
 */
using br.com.prinodor.sdk.manager.stream;

namespace br.com.prinodor.sdk.manager
{
  public class InMemoryCertificateManager : PKCS12CertificateManager
  {
    private char[] password = "keystore-password-placeholder".ToCharArray();

    public InMemoryCertificateManager( sbyte[] inputByteArray )
    {
      certStream = new ByteArrayCertificateStream( inputByteArray );
    }

  

    /// <summary>
    /// The password argument is ignored; base.load always receives this class's field, and store
    /// does the same.
    /// </summary>
    public override void load( char[] password )
    {
  	  base.load(this.password);
    }

    public override void store( char[] password )
    {
      base.store(this.password);
    }

  

    public override ICertificateStream getCertStream()
    {
      return certStream;
    }
  }
}
