/*
 * Writes and reads SSL alert records, each two bytes of level then description, and drives the
 * handshake state machine taken from the socket. writeMsg picks the alert from the current
 * machine.state (31 to 42), appends it to the message, records a text and usually moves the state.
 * readMsg reads the two bytes and maps the description, and for certificate alerts also the level,
 * to a new state. Both return a small code to the caller, with 7 for every alert treated as fatal,
 * and both set the text getAlertText returns. States set while reading feed writing: a received
 * close_notify sets 42, and a required but missing client certificate sets 34, which writeMsg then
 * turns into the matching outgoing alert.
 */
namespace br.com.prinodor.ssl
{
  public class Alert
  {
    /**
     * Returned by ChangeCipherSpec.writeMsg: no alert to send, the handshake goes on.
     */
    public const sbyte SKIP_ALERT = 0;

    /**
     * The alert has a warning level.
     */
    public const sbyte MSGLEVEL_WARNING = 1;

    /**
     * The alert has a fatal level.
     */
    public const sbyte MSGLEVEL_FATAL = 2;

    /**
     * The connection will be closed.
     */
    public const sbyte MSGTYPE_CLOSE_NOTIFY = 0;

    /**
     * An inapropriated message was received.
     */
    public const sbyte MSGTYPE_UNEXPECTED_MSG = 10;

    /**
     * A record with a bad MAC was received.
     */
    public const sbyte MSGTYPE_BAD_RECORD_MAC = 20;

    /**
    * The record received could not decompress in a correct way.
     */
    public const sbyte MSGTYPE_DECOMPRESSION_FAILURE = 30;

    /**
     * Can not negociate an acceptable set of security parameters.
     */
    public const sbyte MSGTYPE_HNDSHK_FAILURE = 40;

    /**
     * There is no certificate to be sent.
     */
    public const sbyte MSGTYPE_NO_CERTIFICATE = 41;

    /**
     * A certificate is corrupted.
     */
    public const sbyte MSGTYPE_BAD_CERTIFICATE = 42;

    /**
     * A certificate type is unsupported.
     */
    public const sbyte MSGTYPE_UNSUPPORTED_CERTIFICATE = 43;

    /**
     * A certificate was revoked by its signer.
     */
    public const sbyte MSGTYPE_CERTIFICATE_REVOKED = 44;

    /**
     * A certificate has expired.
     */
    public const sbyte MSGTYPE_CERTIFICATE_EXPIRED = 45;

    /**
     * A certificate is unknown.
     */
    public const sbyte MSGTYPE_CERTIFICATE_UNKNOWN = 46;

    /**
     * Sent a incorrect message.
     */
    public const sbyte MSGTYPE_ILLEGAL_PARAMETER = 47;

    /**
     * State machine.
     */
    Machine machine;

    /**
     * The text of the alert.
     */
    string alertText;

    /**
     * Connection manager.
     */
    SSLManager sslManager;

    /**
     * Creates an Alert object to deal with SSL alert protocol.
     */
    public Alert( SSLManager sslManager )
    {
      this.sslManager = sslManager;
      // The machine is looked up once at construction; later reads and writes of state go through
      // this field.
      machine = sslManager.getSSLSocket().machine;
      // Starts empty, so getAlertText called before any alert returns an empty string rather than
      // null.
      alertText = "";
      Log.println( 4, "Alert Protocol initialized..." );
    }

    /**
     * This method write the alert in the connection.
     */
    public virtual sbyte writeMsg( Messages msg )
    {
      Log.println( 4, "Alert Request!" );
      // Content type 21 is set before the switch, so msg carries it even when the state matches no
      // case and no bytes are added.
      msg.contentType = 21;
      try
      {
        switch( machine.state )
        {
          // States 31 to 34 send fatal alerts and set state -1; like the other fatal branches,
          // they return 7.
          case 31:
            msg.add( MSGLEVEL_FATAL );
            msg.add( MSGTYPE_UNEXPECTED_MSG );
            alertText = "Received an unexpected message.";
            machine.state = -1;
            Log.println( 8, "Alert sent -> UNEXPECTED_MSG" );
            return 7;
          case 32:
            msg.add( MSGLEVEL_FATAL );
            msg.add( MSGTYPE_BAD_RECORD_MAC );
            alertText = "Bad record MAC.";
            machine.state = -1;
            Log.println( 8, "Alert sent -> BAD_RECORD_MAC" );
            return 7;
          case 33:
            msg.add( MSGLEVEL_FATAL );
            msg.add( MSGTYPE_DECOMPRESSION_FAILURE );
            alertText = "Decompression failure.";
            machine.state = -1;
            Log.println( 8, "Alert sent -> DECOMPRESSION_FAILURE" );
            return 7;
          case 34:
            msg.add( MSGLEVEL_FATAL );
            msg.add( MSGTYPE_HNDSHK_FAILURE );
            alertText = "Handshake failure.";
            machine.state = -1;
            Log.println( 8, "Alert sent -> HANDSHAKE_FAILURE" );
            return 7;
          // A missing certificate is the only warning here that advances the handshake: state
          // becomes 11 and the return is 2.
          case 35:
            msg.add( MSGLEVEL_WARNING );
            msg.add( MSGTYPE_NO_CERTIFICATE );
            alertText = "No certificate to be sent.";
            machine.state = 11;
            Log.println( 8, "Alert sent -> NO_CERTIFICATE" );
            return 2;
          case 36:
            alertText = "Received a bad certificate.";
            // A || (!A && B) reduces to A || B: the alert is fatal when acting as client, or as
            // server when getClientAuth() is 3; otherwise it is a warning and the return is 0.
            // Unlike states 31 to 34, the state is left unchanged either way.
            if( sslManager.getSSLSocket().getUseClientMode() || ( !sslManager.getSSLSocket().getUseClientMode() && sslManager.getSSLSocket().getClientAuth() == 3 ) )
            {
              msg.add( MSGLEVEL_FATAL );
              msg.add( MSGTYPE_BAD_CERTIFICATE );
              Log.println( 8, "Alert sent -> BAD_CERTIFICATE" );
              return 7;
            }
            msg.add( MSGLEVEL_WARNING );
            msg.add( MSGTYPE_BAD_CERTIFICATE );
            Log.println( 8, "Alert sent -> BAD_CERTIFICATE" );
            return 0;
          case 37:
            alertText = "Received an unsupported certificate.";
            // The same client-or-clientAuth-3 test as state 36 decides between fatal and warning;
            // states 38 to 40 repeat it.
            if( sslManager.getSSLSocket().getUseClientMode() || ( !sslManager.getSSLSocket().getUseClientMode() && sslManager.getSSLSocket().getClientAuth() == 3 ) )
            {
              msg.add( MSGLEVEL_FATAL );
              msg.add( MSGTYPE_UNSUPPORTED_CERTIFICATE );
              Log.println( 8, "Alert sent -> UNSUPPORTED_CERTIFICATE" );
              return 7;
            }
            msg.add( MSGLEVEL_WARNING );
            msg.add( MSGTYPE_UNSUPPORTED_CERTIFICATE );
            Log.println( 8, "Alert sent -> UNSUPPORTED_CERTIFICATE" );
            return 0;
          case 38:
            alertText = "Received a revoked certificate.";
            if( sslManager.getSSLSocket().getUseClientMode() || ( !sslManager.getSSLSocket().getUseClientMode() && sslManager.getSSLSocket().getClientAuth() == 3 ) )
            {
              msg.add( MSGLEVEL_FATAL );
              msg.add( MSGTYPE_CERTIFICATE_REVOKED );
              Log.println( 8, "Alert sent -> CERTIFICATE_REVOKED" );
              return 7;
            }
            msg.add( MSGLEVEL_WARNING );
            msg.add( MSGTYPE_CERTIFICATE_REVOKED );
            Log.println( 8, "Envio de Alerta -> CERTIFICATE_REVOKED" );
            return 0;
          case 39:
            alertText = "Received an expired certificate.";
            if( sslManager.getSSLSocket().getUseClientMode() || ( !sslManager.getSSLSocket().getUseClientMode() && sslManager.getSSLSocket().getClientAuth() == 3 ) )
            {
              msg.add( MSGLEVEL_FATAL );
              msg.add( MSGTYPE_CERTIFICATE_EXPIRED );
              Log.println( 8, "Alert sent -> CERTIFICATE_EXPIRED" );
              return 7;
            }
            msg.add( MSGLEVEL_WARNING );
            msg.add( MSGTYPE_CERTIFICATE_EXPIRED );
            Log.println( 8, "Alert sent -> CERTIFICATE_EXPIRED" );
            return 0;
          case 40:
            alertText = "Received an unknown certificate.";
            if( sslManager.getSSLSocket().getUseClientMode() || ( !sslManager.getSSLSocket().getUseClientMode() && sslManager.getSSLSocket().getClientAuth() == 3 ) )
            {
              msg.add( MSGLEVEL_FATAL );
              msg.add( MSGTYPE_CERTIFICATE_UNKNOWN );
              Log.println( 8, "Alert sent -> CERTIFICATE_UNKNOWN" );
              return 7;
            }
            msg.add( MSGLEVEL_WARNING );
            msg.add( MSGTYPE_CERTIFICATE_UNKNOWN );
            Log.println( 8, "Alert sent -> CERTIFICATE_UNKNOWN" );
            return 0;
          // Fatal and returns 7, but unlike states 31 to 34 the state stays 41.
          case 41:
            msg.add( MSGLEVEL_FATAL );
            msg.add( MSGTYPE_ILLEGAL_PARAMETER );
            alertText = "Received a message with illegal parameters.";
            Log.println( 8, "Alert sent -> ILLEGAL_PARAMETER" );
            return 7;
          // The close is announced at warning level with return 8; the state stays 42.
          case 42:
            msg.add( MSGLEVEL_WARNING );
            msg.add( MSGTYPE_CLOSE_NOTIFY );
            alertText = "Closing the connection.";
            Log.println( 8, "Alert sent -> CLOSE_NOTIFY" );
            return 8;
        }
      }
      catch( SSLSocketException )
      {
      }
      // States outside 31 to 42 add nothing and return 0.
      return 0;
    }

    /**
     * This method read the alert in the connection.
     */
    public virtual sbyte readMsg( Messages msg )
    {
      Log.println( 4, "Alert Reception !" );
      // Both bytes default to 0. If a readByte throws, the error is only logged and description
      // stays 0, which equals MSGTYPE_CLOSE_NOTIFY in the switch below.
      sbyte level = 0;
      sbyte description = 0;
      try
      {
        level = msg.readByte();
        description = msg.readByte();
      }
      catch( MessageException me )
      {
        Log.println( 128, me.getMessage() );
      }
      // Only the certificate alerts 42 to 46 look at level; every other description ends or
      // continues the connection by its type alone.
      switch( description )
      {
        // Unexpected message, bad MAC, decompression failure and handshake failure all set state
        // -1 and return 7, whatever level came with them.
        case MSGTYPE_UNEXPECTED_MSG:
          alertText = "Sent an unexpected message.";
          machine.state = -1;
          Log.println( 8, "Alert Received -> UNEXPECTED_MSG" );
          return 7;
        case MSGTYPE_BAD_RECORD_MAC:
          alertText = "Sent a message with bad record MAC.";
          machine.state = -1;
          Log.println( 8, "Alert Received -> BAD_RECORD_MAC" );
          return 7;
        case MSGTYPE_DECOMPRESSION_FAILURE:
          alertText = "Ocurred a decompression failure at the peer.";
          machine.state = -1;
          Log.println( 8, "Alert Received -> DECOMPRESSION_FAILURE" );
          return 7;
        case MSGTYPE_HNDSHK_FAILURE:
          alertText = "Ocurred a handshake failure.";
          machine.state = -1;
          Log.println( 8, "Alert Received -> HANDSHAKE_FAILURE" );
          return 7;
        case MSGTYPE_NO_CERTIFICATE:
          alertText = "No certificate was received.";
          Log.println( 8, "Alert Received -> NO_CERTIFICATE" );
          try
          {
            // When client auth is 3 the missing certificate is fatal: state 34 makes the next
            // writeMsg send HANDSHAKE_FAILURE, and 5 is returned.
            if( sslManager.getSSLSocket().getClientAuth() == 3 )
            {
              machine.state = 34;
              return 5;
            }
          }
          catch( SSLSocketException )
          {
          }
          // Otherwise, including when getClientAuth throws, the handshake continues at state 8
          // with return 0.
          machine.state = 8;
          return 0;
        case MSGTYPE_BAD_CERTIFICATE:
          alertText = "Sent a bad certificate.";
          // A fatal certificate alert sets state -1 and returns 7. A warning, or a level left at 0
          // by a failed read, leaves the state unchanged and returns 0. The four cases after this
          // one follow the same rule.
          if( level == MSGLEVEL_FATAL )
          {
            machine.state = -1;
            Log.println( 8, "Alert Received -> BAD_CERTIFICATE" );
            return 7;
          }
          Log.println( 8, "Alert Received -> BAD_CERTIFICATE" );
          return 0;
        case MSGTYPE_UNSUPPORTED_CERTIFICATE:
          alertText = "Sent an unsupported certificate.";
          if( level == MSGLEVEL_FATAL )
          {
            machine.state = -1;
            Log.println( 8, "Alert Received -> UNSUPPORTED_CERTIFICATE" );
            return 7;
          }
          Log.println( 8, "Alert Received -> UNSUPPORTED_CERTIFICATE" );
          return 0;
        case MSGTYPE_CERTIFICATE_REVOKED:
          alertText = "Sent a revoked certificate.";
          if( level == MSGLEVEL_FATAL )
          {
            machine.state = -1;
            Log.println( 8, "Alert Received -> CERTIFICATE_REVOKED" );
            return 7;
          }
          Log.println( 8, "Alert Received -> CERTIFICATE_REVOKED" );
          return 0;
        case MSGTYPE_CERTIFICATE_EXPIRED:
          alertText = "Sent an expired certificate.";
          if( level == MSGLEVEL_FATAL )
          {
            machine.state = -1;
            Log.println( 8, "Alert Received -> CERTIFICATE_EXPIRED" );
            return 7;
          }
          Log.println( 8, "Alert Received -> CERTIFICATE_EXPIRED" );
          return 0;
        case MSGTYPE_CERTIFICATE_UNKNOWN:
          alertText = "Sent an unknown certificate.";
          if( level == MSGLEVEL_FATAL )
          {
            machine.state = -1;
            Log.println( 8, "Alert Received -> CERTIFICATE_UNKNOWN" );
            return 7;
          }
          Log.println( 8, "Alert Received -> CERTIFICATE_UNKNOWN" );
          return 0;
        // Ends the connection at state -1 regardless of level.
        case MSGTYPE_ILLEGAL_PARAMETER:
          alertText = "Sent a message with illegal parameters.";
          machine.state = -1;
          Log.println( 8, "Alert Received -> ILLEGAL_PARAMETER" );
          return 7;
        case MSGTYPE_CLOSE_NOTIFY:
          alertText = "The peer decided to close the connection.";
          // State 42 makes the next writeMsg answer with a close_notify of its own; the return
          // here is 5.
          machine.state = 42;
          Log.println( 8, "Alert Received -> CLOSE_NOTIFY" );
          return 5;
      }
      // Unknown descriptions leave the state alone and return 0.
      return 0;
    }

    /**
     * Gets the body of alert message.
     */
    public virtual string getAlertText()
    {
      // Holds the text from whichever of writeMsg or readMsg set it last.
      return alertText;
    }
  }
}
