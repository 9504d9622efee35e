/*
 * Sorts certificates and keys into named domains of a key store. setCertificateEntry picks the
 * domain from the certificate itself, using the basic-constraints CA flag and whether the issuer
 * equals the subject. Both setKeyEntry overloads file into the personal domain. containsDomain and
 * size are answered from aliases(domain), and subclasses supply the byte source through
 * getCertStream.
 */
using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkix.x509.extns;
using br.com.prinodor.sdk.manager.stream;
using java.security;

namespace br.com.prinodor.sdk.manager
{
  public abstract partial class PKCS12CertificateManager : CertificateManager
  {
    public KeyStore keyStore;
    public ICertificateStream certStream = null;
    private char[] password = "keystore-password-placeholder".ToCharArray();

    public abstract ICertificateStream getCertStream();
  
 
    public PKCS12CertificateManager() : this( (KeyStore) null )
    {
    }
  
    private string getDomain( string label )
    {
      // Labels join domain and alias with "_SP_": "ROOT_SP_key1" gives "ROOT" here and "key1" from
      // getAlias. A label without the marker makes IndexOf return -1 and Substring throw.
      int index = label.IndexOf( "_SP_", System.StringComparison.Ordinal );
      return label.Substring( 0, index );
    }
  
    private string getAlias( string alias )
  {
    int index = alias.IndexOf( "_SP_", System.StringComparison.Ordinal );
    return alias.Substring( index + 4 );
  }

  
    public override bool containsDomain( string domain )
    {
      string[] aliases = this.aliases( domain );
      // A null alias array counts as empty, so the domain is reported absent rather than throwing;
      // size does the same and gives 0.
      if( ( aliases != null ) && ( aliases.Length > 0 ) )
        return true;
      return false;
    }

  
    public override int size( string domain )
    {
      string[] aliases = this.aliases( domain );
      if( aliases != null )
        return aliases.Length;
      return 0;
    }
  
    public override void store ()
    {
      store(password);
    }
    public override void setCertificateEntry( string alias, X509CertificateImpl cert )
    {
      // Each else binds to the nearest if: CA and self-signed goes to the root domain, any other
      // CA to the intermediate domain, and any non-CA to the other-people domain.
      if( isCA( cert ) )
        if( isSelfSigned( cert ) )
          setCertificateEntry( ROOT_CA_DOMAIN, alias, cert );
        else
          setCertificateEntry( INTERMEDIATE_CA_DOMAIN, alias, cert );
        else
          setCertificateEntry( OTHER_PEOPLE_DOMAIN, alias, cert );
    }

    /// <summary>
    /// The entry is filed under the alias in the personal group.
    /// </summary>
    public override void setKeyEntry( string alias, sbyte[] key, X509CertificateImpl[] chain )
    {
      setKeyEntry( PERSONAL_DOMAIN, alias, key, chain );
    }

    public override void setKeyEntry( string alias, Key key, char[] password, X509CertificateImpl[] chain )
    {
      setKeyEntry( PERSONAL_DOMAIN, alias, key, password, chain );
    }

    private bool isCA( X509CertificateImpl cert )
    {
      X509Extensions exts = cert.getExtensions();
      // A certificate with no basic-constraints extension is never treated as a CA.
      if( exts.hasExtension( X509BasicConstraintsExtension.OID ) )
      {
        X509BasicConstraintsExtension basic = ( X509BasicConstraintsExtension )exts.getExtension( X509BasicConstraintsExtension.OID );
        return basic.isCa();
      }
      return false;
    }

    private bool isSelfSigned( X509CertificateImpl cert )
    {
      // Only the issuer and subject names are compared; the signature is not checked.
      return cert.getIssuer().Equals( cert.getSubject() );
    }
  }
}
