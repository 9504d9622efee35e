/*
 * Empty virtual handshakeStarted and handshakeFinished handlers, so a listener subclass overrides
 * only the one it needs.
 */
namespace br.com.prinodor.ssl.@event
{
  public abstract class SSLHandshakeAdapter : SSLHandshakeListener, java.io.Serializable
  {
    public virtual void handshakeStarted( SSLHandshakeEvent e )
    {
    }

    public virtual void handshakeFinished( SSLHandshakeEvent e )
    {
    }
  }
}
