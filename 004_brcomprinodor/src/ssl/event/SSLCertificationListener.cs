namespace br.com.prinodor.ssl.@event
{
  /// <summary>
  /// Asked by SSLSocket.fireEvent about certificates met in a handshake; the listener answers
  /// through the event (setStatus, setClientCert, addCertToCAList).
  /// </summary>
  [global::com.ms.vjsharp.cor.JavaInterface]
  public interface SSLCertificationListener
  {
    void certificateExpired( SSLCertificationEvent e );

    void issuerUnknown( SSLCertificationEvent e );

    void clientCertificateReq( SSLCertificationEvent e );

    void checkDN( SSLCertificationEvent e );
  }
}
