/*
 * Carries one handshake notification: an id separating start from finish, the session, a message
 * and an integer code. The two shorter constructors fix the id: HANDSHAKE_START with a null
 * session, or HANDSHAKE_FINISH with the given session. Both pass on to the five-argument
 * constructor, which accepts any id.
 */
namespace br.com.prinodor.ssl.@event
{
  public class SSLHandshakeEvent : java.util.EventObject, java.io.Serializable
  {
    public const sbyte HANDSHAKE_START = 1;
    public const sbyte HANDSHAKE_FINISH = 2;
    public static sbyte FIRST_HDSHK = 1;
    public static sbyte HDSHK_REINIT_BY_CLIENT_RQ = 2;
    public static sbyte HDSHK_REINIT_BY_SERVER_RQ = 3;
    public static sbyte SCSS_HDSHK = 4;
    public static sbyte SCSS_HDSHK_WITH_SESSION = 5;
    public static sbyte FLR_HDSHK = 6;

    private sbyte id;
    public br.com.prinodor.ssl.SSLSession session;
    public string message;
    public int code;

    public SSLHandshakeEvent( object src, string msg, int code )
      : this( src, HANDSHAKE_START, null, msg, code )
    {
    }

    public SSLHandshakeEvent( object src, br.com.prinodor.ssl.SSLSession session, string msg, int code )
      : this( src, HANDSHAKE_FINISH, session, msg, code )
    {
    }

    public SSLHandshakeEvent( object src, sbyte id, br.com.prinodor.ssl.SSLSession session, string msg, int code )
      : base( src )
    {
      this.id = id;
      this.session = session;
      this.message = msg;
      this.code = code;
    }

    public virtual br.com.prinodor.ssl.SSLSession getSession()
    {
      return session;
    }

    public virtual string getMessage()
    {
      return message;
    }

    public virtual int getCode()
    {
      return code;
    }

    /// <summary>
    /// The sbyte id widens to int, so the shorter constructors give 1 for a start and 2 for a
    /// finish.
    /// </summary>
    public virtual int getID()
    {
      return id;
    }
  }
}
