/*
 * Opens SSL client connections for the packet stream layer. The constructor turns the given
 * certificates into the SSL toolkit's form once, and newConnection applies them to each new
 * socket. After the handshake, newConnection stores the server certificate under conLock and wakes
 * threads waiting on that lock. It then wraps the socket's streams into the packet streams kept in
 * pis and pos.
 */
using System;
using System.Threading;
using com.ms.vjsharp.lang;
using java.security;
using java.security.cert;
using br.com.prinodor.ssl;
using br.com.prinodor.ssl.@event;
namespace br.com.prinodor.queue.tools{
    public partial class SSLPacketStreamFactory {

        /// <summary>
        /// Keeps the own chain (the private key goes with its first, end entity certificate) and
        /// the trusted CA certificates in the SSL toolkit's form; a null providerConf keeps the
        /// socket's default configuration.
        /// </summary>
        public SSLPacketStreamFactory(X509Certificate[] ownCert, X509Certificate[] caCert, PrivateKey privKey, string host, int port, SSLCertificationListener certListener, SSLHandshakeListener handshakeListener, SSLProviderConfiguration providerConf) {
            this.conLock = new object();
            this.host = host;
            this.port = port;
            this.certListener = certListener;
            // A handshake listener is always registered, so a null argument is replaced by the
            // class's own HandshakeListener.
            this.handshakeListener = handshakeListener != null ? handshakeListener : new HandshakeListener(this);
            this.providerConf = providerConf;
            SSLX509Certificate[] chain = new SSLX509Certificate[ownCert.Length];
            for (int i = 0; i < chain.Length; i++)
                chain[i] = new SSLX509Certificate(ownCert[i]);
            // With an empty own chain the private key is not attached to any certificate.
            if (chain.Length > 0)
                chain[0].setPrivateKey(privKey);
            // The socket takes an array of chains, and this factory supplies exactly one.
            this.ownCert = new SSLX509Certificate[][] { chain };
            this.caCert = new SSLX509Certificate[caCert.Length];
            for (int i = 0; i < caCert.Length; i++)
                this.caCert[i] = new SSLX509Certificate(caCert[i]);
        }

        /// <summary>
        /// Opens an SSL connection to host:port, runs the handshake and wraps the socket's
        /// streams; the server's certificate is then handed to getRemoteCert.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/tools/PacketStreamFactoryException;")]
        public virtual void newConnection() {
            try {
                SSLSocket s = new SSLSocket(this.host, this.port);
                if (this.providerConf != null)
                    s.setProviderConfiguration(this.providerConf);
                s.setOwnCertificateList(this.ownCert);
                s.setCACertificateList(this.caCert);
                if (this.certListener != null)
                    s.addSSLCertificationListener(this.certListener);
                s.addSSLHandshakeListener(this.handshakeListener);
                s.startHandshake();
                // The certificate is set and signalled under conLock so that a thread waiting on
                // that lock wakes only once it is available. This happens before the streams are
                // wrapped.
                lock (this.conLock) {
                    this.remoteCert = s.getSession().getPeerCertificate().toX509Certificate();
                    ObjectImpl.notifyAll(this.conLock);
                }
                this.pis = new PacketInputStream(s.getInputStream());
                this.pos = new PacketOutputStream(s.getOutputStream());
            } catch (java.io.IOException e) {
                // IO failures and SSL setup failures are both rethrown as
                // PacketStreamFactoryException, each with its own message naming host and port.
                throw new PacketStreamFactoryException("error connecting to " + this.host + ":" + this.port, e);
            } catch (SSLSocketException e) {
                throw new PacketStreamFactoryException("error setting up SSL connection to " + this.host + ":" + this.port, e);
            }
        }
    }
}
