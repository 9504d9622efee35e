namespace br.com.prinodor.ssl
{
  /**
   * The alerts a handshake message can end with, given as the state of the state machine that
   * makes Alert.writeMsg send them.
   */
  public sealed class AlertDescription
  {
    public const sbyte INTERNAL_ERROR = Machine.ERR4;       // handshake_failure
    public const sbyte BAD_CERTIFICATE = Machine.ERR6;      // bad_certificate
    public const sbyte CERTIFICATE_UNKNOWN = Machine.ERR10; // certificate_unknown

    private AlertDescription()
    {
    }
  }
}
