/*
 * Gives empty virtual bodies for certificateExpired, issuerUnknown, clientCertificateReq and
 * checkDN, so a subclass overrides only the events it handles.
 */
namespace br.com.prinodor.ssl.@event
{
  public abstract class SSLCertificationAdapter : SSLCertificationListener, java.io.Serializable
  {
    public virtual void certificateExpired( SSLCertificationEvent e )
    {
    }

    public virtual void issuerUnknown( SSLCertificationEvent e )
    {
    }

    public virtual void clientCertificateReq( SSLCertificationEvent e )
    {
    }

    public virtual void checkDN( SSLCertificationEvent e )
    {
    }
  }
}
