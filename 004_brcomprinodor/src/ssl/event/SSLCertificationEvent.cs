namespace br.com.prinodor.ssl.@event
{
  /// <summary>
  /// The public fields can be read and changed straight by listeners; the getters and setters
  /// return and set the same fields.
  /// </summary>
  public class SSLCertificationEvent : java.util.EventObject, java.io.Serializable
  {
    /**
     * Constant which indicates the certificate chain expired.
     */
    public const sbyte CERT_EXPIRED = 1;

    /**
     * Constant which indicates that the issuer certificate is unknown.
     */
    public const sbyte ISSUER_UNKNOWN = 2;

    /**
     * Constant which indicates the client certificate chain is required.
     */
    public const sbyte CLIENT_CERTIFICATION = 3;

    /**
     * Constant which indicates that the certificate requires DN checking.
     */
    public const sbyte CONFIRM_DN = 4;

    /// <summary>
    /// The names the handshake messages use: choosing the client certificate is the client
    /// certification request, and showing a received certificate asks to confirm its DN.
    /// </summary>
    public const sbyte CERTIFICATE_CHOICE = CLIENT_CERTIFICATION;
    public const sbyte SHOW_CERTIFICATE = CONFIRM_DN;

    /**
     * Event identification.
     */
    private sbyte id;

    /**
     * Certificate of the server.
     */
    public br.com.prinodor.ssl.SSLX509Certificate serverCert;

    /**
     * Client certificate.
     */
    public br.com.prinodor.ssl.SSLX509Certificate clientCert;

    /**
     * Intermediate CA certificate.
     */
    public br.com.prinodor.ssl.SSLX509Certificate caCert;

    /**
     * List of client certificates.
     */
    public br.com.prinodor.ssl.SSLX509Certificate[] certList;

    /**
     * Indicates if the certificate must be treated as intermediate CA.
     */
    public bool addCA;

    /**
     * Indicates if the certificate chain must be used in the connection.
     */
    public bool status;

    /**
     * Creates a event to be threated by one SSLCertificationListener.
     */
    public SSLCertificationEvent( object src, sbyte id, br.com.prinodor.ssl.SSLX509Certificate server, br.com.prinodor.ssl.SSLX509Certificate client, br.com.prinodor.ssl.SSLX509Certificate ca, br.com.prinodor.ssl.SSLX509Certificate[] list )
      : base( src )
    {
      // The id is one of CERT_EXPIRED to CONFIRM_DN; other values are stored unchecked.
      this.id = id;
      serverCert = server;
      clientCert = client;
      caCert = ca;
      certList = list;
      // addCA starts false on each event and only a listener sets it.
      addCA = false;
    }

    /**
     * Return the server certificate chain.
     */
    public virtual br.com.prinodor.ssl.SSLX509Certificate getServerCert()
    {
      return serverCert;
    }

    /**
     * Return the client certificate chain.
     */
    public virtual br.com.prinodor.ssl.SSLX509Certificate getClientCert()
    {
      return clientCert;
    }

    /**
     * Return the CA certificate that issued the server certificate.
     */
    public virtual br.com.prinodor.ssl.SSLX509Certificate getCACert()
    {
      return caCert;
    }

    /**
     * Return the list of certificate chain.
     */
    public virtual br.com.prinodor.ssl.SSLX509Certificate[] getCertList()
    {
      return certList;
    }

    /**
     * Adds the certificate chain to the CA list.
     */
    public virtual void addCertToCAList( bool add )
    {
      addCA = add;
    }

    /**
     * Determines if the certificate chain was added to the CA list.
     */
    public virtual bool isCertCAAdded()
    {
      return addCA;
    }

    /**
     * Sets the client certificate chain to be used.
     */
    public virtual void setClientCert( int index )
    {
      // With a null list nothing changes; an index out of range throws from the array access.
      if( certList != null )
        clientCert = certList[index];
    }

    /**
     * Return the event identification.
     */
    public virtual int getID()
    {
      // The sbyte id is widened to int unchanged.
      return id;
    }

    /**
     * Set the flag to indicate if the certificate chain must be sent.
     */
    public virtual void setStatus( bool flag )
    {
      // status keeps the default false until a listener sets it.
      status = flag;
    }

    /**
     * Return the flag to indicate if the certificate chain must be sent.
     */
    public virtual bool getStatus()
    {
      return status;
    }
  }
}
