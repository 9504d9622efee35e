using System;
using System.Threading;
using org.apache.log4j;
using com.ms.vjsharp.lang;
using java.io;
using java.net;
using java.security;
using java.security.cert;
using br.com.prinodor.ssl;
using br.com.prinodor.ssl.@event;
namespace br.com.prinodor.queue.tools{
    public partial class SSLPacketStreamFactory : PacketStreamFactory {
        
        private static readonly Category cat = org.apache.log4j.Category.getInstance(typeof(SSLPacketStreamFactory));

        private PacketInputStream pis;
        private PacketOutputStream pos;

        /// <summary>
        /// Certificate chains for the local side; one entry per chain.
        /// </summary>
        private SSLX509Certificate[][] ownCert;
        private SSLX509Certificate[] caCert;
        /// <summary>
        /// Null until the handshake supplies the peer certificate; getRemoteCert waits on conLock
        /// until then.
        /// </summary>
        private X509Certificate remoteCert;
        private string host;
        private int port;
        /// <summary>
        /// Monitor that guards remoteCert; whoever sets remoteCert must notify it, or getRemoteCert
        /// never returns.
        /// </summary>
        private readonly object conLock;
        private SSLCertificationListener certListener;
        /// <summary>
        /// Optional; the shorter constructor passes null.
        /// </summary>
        private SSLProviderConfiguration providerConf;
        private SSLHandshakeListener handshakeListener;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:br.com.prinodor.queue.tools.SSLPacketStreamFactory"/> class.
        /// </summary>
        /// <exception cref='PacketStreamFactoryException'>
        /// Is thrown when a packet stream factory error condition occurs.
        /// </exception>
        public SSLPacketStreamFactory(X509Certificate[] ownCert, X509Certificate[] caCert, PrivateKey privKey, string host, int port, SSLCertificationListener certListener, SSLHandshakeListener handshakeListener) : this(ownCert, caCert, privKey, host, port, certListener, handshakeListener, (SSLProviderConfiguration)null) {
        }

        /// <summary>
        /// Gets and returns a PacketInputStream.
        /// </summary>
        /// <returns>The current input stream.</returns>
        public virtual PacketInputStream getPacketInputStream() => this.pis;

        /// <summary>
        /// Gets and returns a PacketOutputStream.
        /// </summary>
        /// <returns>The current output stream.</returns>
        /// <remarks>
        /// The stream can be null if no connection has been made yet.
        /// </remarks>
        public virtual PacketOutputStream getPacketOutputStream() => this.pos;

        /// <summary>
        /// Gets the remote cert, waiting until it is available.
        /// </summary>
        /// <returns>
        /// The remote X509 cert instance.
        /// </returns>
        public virtual X509Certificate getRemoteCert() {
            object connectionLock = this.conLock;
            Monitor.Enter(connectionLock);

            try {
                // Loops to guard against spurious wake-ups. An interrupt is swallowed, so a caller
                // blocks until a certificate arrives, with no timeout.
                while (this.remoteCert == null) {
                    try {
                        ObjectImpl.wait(this.conLock);
                    }
                    catch (java.lang.InterruptedException) {
                    }
                }
            }
            finally {
                Monitor.Exit(connectionLock);
            }

            // Read after the lock is released; remoteCert is never reset in the shown code, so it
            // is still non-null here.
            return this.remoteCert;
        }

        /// <summary>
        /// Gets the CA cert.
        /// </summary>
        /// <returns>
        /// The caCert - array of cert abstractions - comes from the factory initialization. 
        /// </returns>
        public virtual SSLX509Certificate[] getCACert() => this.caCert;

        /// <summary>
        /// Gets the own cert.
        /// </summary>
        /// <returns>
        /// The ownCert - array of cert abstractions - comes from the factory initialization.
        /// </returns>
        public virtual SSLX509Certificate[][] getOwnCert() => this.ownCert;

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A new object that is a copy of the current instance.
        /// </returns>
        /// <exception cref='CloneNotSupportedException'>
        /// A class can override <see cref="M:System.Object.Object.MemberwiseClone()"/> to clone itself. The class can also throw an <see cref="T:System.CloneNotSupportedException"/> exception if a clone of the object shouldn't be permitted.
        /// </exception>
        /// <remarks>
        /// The default implementation of Clone performs a shallow copy of an object; this method creates
        /// a new instance of the object and then copies the nonstatic fields of the current object to the
        /// new instance. If a field is a value type, a bit-by-bit copy of the field is performed. If a field
        /// is a reference type, the reference is copied but the referred object is not; therefore, the
        /// original object and its clone refer to the same object.
        /// </remarks>
        public virtual object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        /// <summary>
        /// Returns a <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
        /// </returns>
        public override string ToString() => ObjectImpl.jloToString(this);

        /// <summary>
        /// Handshake callbacks; only the start event is shown, and it is just logged.
        /// </summary>
        private class HandshakeListener : SSLHandshakeListener
        {
            private SSLPacketStreamFactory factory;

            /// <summary>
            /// Notification that the SSL Handshake has started.
            /// </summary>
            /// <param name="e">
            /// A <see cref="T:br.com.prinodor.ssl.event.SSLHandshakeEvent"/> representing the message that the SSL Hanshake has started.
            /// </param>
            public virtual void handshakeStarted(SSLHandshakeEvent e) => SSLPacketStreamFactory.cat.debug((object)(new java.lang.StringBuffer()).append("Handshake started:").append((object)e).ToString());

            public virtual void handshakeFinished(SSLHandshakeEvent e) => SSLPacketStreamFactory.cat.debug((object)(new java.lang.StringBuffer()).append("Handshake finished:").append((object)e).ToString());

            /// <summary>
            /// Initializes a new instance of the <see cref="HandshakeListener"/> class.
            /// </summary>
            public HandshakeListener(SSLPacketStreamFactory factory)
            {
                this.factory = factory;
                ObjectImpl.getClass((object)factory);
            }

            /// <summary>
            /// Creates a new object that is a copy of the current instance.
            /// </summary>
            /// <returns>
            /// A new object that is a copy of the current instance.
            /// </returns>
            public virtual object MemberwiseClone() {
                ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            /// <summary>
            /// Returns a <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
            /// </summary>
            /// <returns>
            /// A <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
            /// </returns>
            public override string ToString() => ObjectImpl.jloToString(this);
        }
    }
}
