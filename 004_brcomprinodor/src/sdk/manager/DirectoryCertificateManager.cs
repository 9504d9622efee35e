/*
 * Keeps certificates in a PKCS12 key store and mirrors them to disk: one subdirectory per domain
 * under a root directory, and one .crt file per alias inside it. Domains come from the base
 * class's domains() and aliases from aliases(domain). Each file name is the alias with its colons
 * replaced. The private helpers create the domain directories, write encoded certificates into
 * them and empty them again. Writing needs the domain directory to exist first.
 */
using br.com.prinodor.pkix.x509;
using br.com.prinodor.sdk.manager.stream;
using java.io;
using java.security;

namespace br.com.prinodor.sdk.manager
{
  public partial class DirectoryCertificateManager : PKCS12CertificateManager
  {
    private string certificateDir = null;
    private char[] password = "keystore-password-placeholder".ToCharArray();

    /// <summary>
    /// The key store is a PKCS12 instance from the "J128" provider; the constructor only records
    /// the root path and reads nothing from disk.
    /// </summary>
    public DirectoryCertificateManager( string certificateDir )
      : base( KeyStore.getInstance( "PKCS12", "J128" ) )
    {
      this.certificateDir = certificateDir;
    }

    public override ICertificateStream getCertStream()
     {
      return null;
     }
  
    public override void store( char[] password )
    {
      store();
    }

  
    private void storeCertificates()
    {
      string[] domains = base.domains();
      for( int i=0 ; i<domains.Length ; i++ )
        storeCertificates( certificateDir + File.separator + domains[ i ], domains[ i ] );
    }

  
    private void storeCertificates( string dir, string domain )
    {
      string[] aliases = base.aliases( domain );
      for( int i=0 ; i<aliases.Length ; i++ )
      {
        X509CertificateImpl certificate = getCertificate( domain, aliases[ i ] );
        // FileOutputStream does not create missing parent directories, so createDirectoryDomains
        // has to run before this for the domain's directory.
        FileOutputStream fos = new FileOutputStream( dir + File.separator + getFileName( aliases[ i ] ) );
        fos.write( certificate.getEncoded() );
        fos.close();
      }
    }

  
    /// <summary>
    /// Only subdirectories of the root are passed to the per-domain delete; files directly in the
    /// root stay, and a missing root does nothing.
    /// </summary>
    private void deleteCertificates()
    {
      File dir = new File( certificateDir );
      if( dir.exists() && dir.isDirectory() )
      {
        string[] files = dir.list();
        for( int i=0 ; i<files.Length ; i++ )
        {
          File file = new File( dir, files[ i ] );
          if( file.isDirectory() )
            deleteCertificates( file.getAbsolutePath() );
        }
      }
    }

  
    private void deleteCertificates( string domainDir )
    {
      File dir = new File( domainDir );
      // An absent directory is made first, so list() has a directory to read before its files and
      // then the directory itself are deleted.
      if( !dir.exists() || !dir.isDirectory() )
        dir.mkdir();
      string[] files = dir.list();
      for( int i=0 ; i<files.Length ; i++ )
      {
        File file = new File( dir, files[ i ] );
        file.delete();
      }
      dir.delete();
    }

  
    private void createDirectoryDomains()
    {
      string[] domains = base.domains();
      for( int i=0 ; i<domains.Length ; i++ )
      {
        File dir = new File( certificateDir + File.separator + domains[ i ] );
        if( !dir.exists() || !dir.isDirectory() )
          dir.mkdir();
      }
    }

  
    private string getFileName( string name )
    {
      string fileName = "";
      // Each character is passed through checkCaracter, so alias "ca:01" becomes "ca_01.crt".
      for( int i=0 ; i<( name.Length ) ; i++ )
        fileName += checkCaracter( name.Substring( i, 1 ) );
      fileName += ".crt";
      return fileName;
    }

    private string checkCaracter( string caracter )
    {
      if( caracter.Equals( ":" ) )
        return "_";
      return caracter;
    }

    private string removeExtension( string fileName )
    {
      // Scans from the end for the last dot and drops everything from there: "a.b.crt" gives
      // "a.b", and a name without a dot comes back unchanged.
      for( int i=fileName.Length ; i>0 ; i-- )
        if( fileName.Substring( i-1, 1 ).Equals( "." ) )
        {
          string extension = fileName.Substring( i-1 );
          return fileName.Substring( 0, fileName.Length - extension.Length );
        }
      return fileName;
    }
  }
}
