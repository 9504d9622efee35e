/*
 * Lets callers name key store entries by a domain plus an alias while keeping them in one flat
 * java.security.KeyStore, joining the pair into a single label for every lookup and write. The
 * whole key store is moved through the stream from getCertStream: load reads it, and store writes
 * it back. A KeyStore refuses entry operations until it has been loaded, so load must run first.
 * Listing methods work the other way, turning stored labels back into domains and aliases with
 * getDomain and getAlias, and certificates come back wrapped in X509CertificateImpl.
 */
using br.com.prinodor.pkix.x509;
using br.com.prinodor.sdk.manager.stream;
using java.security;

namespace br.com.prinodor.sdk.manager
{
  /// <summary>
  /// The key store half: every entry is kept in the KeyStore under the label domain + "_SP_" +
  /// alias, and the key store is read from and written to the manager's certificate stream.
  /// </summary>
  public abstract partial class PKCS12CertificateManager
  {
    /// <summary>
    /// The key store arrives unloaded; its type and provider are fixed by the caller.
    /// </summary>
    public PKCS12CertificateManager( KeyStore keyStore )
    {
      this.keyStore = keyStore;
    }

    private static string getLabel( string domain, string alias )
    {
      // Example: domain "acme" and alias "key1" give the label "acme_SP_key1".
      return domain + "_SP_" + alias;
    }

    /// <summary>
    /// Without a stream the key store starts empty.
    /// </summary>
    public override void load( char[] password )
    {
      ICertificateStream stream = getCertStream();
      java.io.InputStream input = stream == null ? null : stream.getInputStream();
      keyStore.load( input, password );
      if( input != null )
        input.close();
    }

    public override void store( char[] password )
    {
      // Unlike load, this has no null check on the stream, so storing needs a manager that has a
      // certificate stream.
      java.io.OutputStream output = getCertStream().getOutputStream();
      keyStore.store( output, password );
      output.close();
    }

    public override string[] domains()
    {
      // The TreeSet drops repeated domains and sorts the rest, so a domain with many entries is
      // listed once.
      java.util.Set set = new java.util.TreeSet();
      java.util.Enumeration e = keyStore.aliases();
      while( e.hasMoreElements() )
        set.add( getDomain( (string) e.nextElement() ) );
      string[] ret = new string[ set.size() ];
      set.toArray( ret );
      return ret;
    }

    public override string[] aliases( string domain )
    {
      // Aliases keep the order the key store enumerates its labels in.
      java.util.List list = new java.util.ArrayList();
      java.util.Enumeration e = keyStore.aliases();
      while( e.hasMoreElements() )
      {
        string label = (string) e.nextElement();
        if( getDomain( label ).Equals( domain ) )
          list.add( getAlias( label ) );
      }
      string[] ret = new string[ list.size() ];
      list.toArray( ret );
      return ret;
    }

    public override bool containsAlias( string domain, string alias )
    {
      return keyStore.containsAlias( getLabel( domain, alias ) );
    }

    public override void deleteEntry( string domain, string alias )
    {
      keyStore.deleteEntry( getLabel( domain, alias ) );
    }

    public override X509CertificateImpl getCertificate( string domain, string alias )
    {
      java.security.cert.Certificate cert = keyStore.getCertificate( getLabel( domain, alias ) );
      return cert == null ? null : new X509CertificateImpl( cert );
    }

    public override X509CertificateImpl[] getCertificates( string domain )
    {
      // Each alias is looked up again by label, so an alias whose entry holds no certificate
      // leaves a null slot in the result.
      string[] aliases = this.aliases( domain );
      X509CertificateImpl[] ret = new X509CertificateImpl[ aliases.Length ];
      for( int i=0 ; i<aliases.Length ; i++ )
        ret[ i ] = getCertificate( domain, aliases[ i ] );
      return ret;
    }

    public override string getCertificateAlias( X509CertificateImpl cert )
    {
      // The key store returns the label of a matching entry, or null when no entry holds this
      // certificate; null is passed on.
      string label = keyStore.getCertificateAlias( cert );
      return label == null ? null : getAlias( label );
    }

    public override string getCertificateDomain( X509CertificateImpl cert )
    {
      string label = keyStore.getCertificateAlias( cert );
      return label == null ? null : getDomain( label );
    }

    public override X509CertificateImpl[] getCertificateChain( string domain, string alias )
    {
      java.security.cert.Certificate[] chain = keyStore.getCertificateChain( getLabel( domain, alias ) );
      // No chain under the label gives null rather than an empty array.
      if( chain == null )
        return null;
      X509CertificateImpl[] ret = new X509CertificateImpl[ chain.Length ];
      for( int i=0 ; i<chain.Length ; i++ )
        ret[ i ] = new X509CertificateImpl( chain[ i ] );
      return ret;
    }

    public override Key getKey( string domain, string alias, char[] password )
    {
      // The password unlocks this entry's key, not the whole key store.
      return keyStore.getKey( getLabel( domain, alias ), password );
    }

    public override bool isCertificateEntry( string domain, string alias )
    {
      return keyStore.isCertificateEntry( getLabel( domain, alias ) );
    }

    public override bool isKeyEntry( string domain, string alias )
    {
      return keyStore.isKeyEntry( getLabel( domain, alias ) );
    }

    public override void setCertificateEntry( string domain, string alias, X509CertificateImpl cert )
    {
      keyStore.setCertificateEntry( getLabel( domain, alias ), cert );
    }

    public override void setKeyEntry( string domain, string alias, sbyte[] key, X509CertificateImpl[] chain )
    {
      // This form takes the key as bytes that are already protected, so no password is given.
      keyStore.setKeyEntry( getLabel( domain, alias ), key, chain );
    }

    public override void setKeyEntry( string domain, string alias, Key key, char[] password, X509CertificateImpl[] chain )
    {
      keyStore.setKeyEntry( getLabel( domain, alias ), key, password, chain );
    }

    public override int size()
    {
      return keyStore.size();
    }
  }
}
