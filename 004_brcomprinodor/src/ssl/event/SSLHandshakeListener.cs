namespace br.com.prinodor.ssl.@event
{
  /// <summary>
  /// Told by SSLSocket.fireEvent when a handshake starts and when it finishes.
  /// </summary>
  [global::com.ms.vjsharp.cor.JavaInterface]
  public interface SSLHandshakeListener
  {
    void handshakeStarted( SSLHandshakeEvent e );

    void handshakeFinished( SSLHandshakeEvent e );
  }
}
