using System;
using com.ms.vjsharp.lang;
namespace br.com.prinodor.queue.tools{
    /// <summary>
    /// Client-side factory that stores host and port only; no socket is opened in the constructor.
    /// </summary>
    public class SocketPacketStreamFactory : PacketStreamFactory {
        /// <summary>
        /// Stays null until a connection is made; the getters do not connect.
        /// </summary>
        private PacketInputStream pis;
        private PacketOutputStream pos;
        private string host;
        private int port;

        /// <summary>
        /// Initializes a new instance of the <see cref="br.com.prinodor.queue.tools.SocketPacketStreamFactory"/> class.
        /// </summary>
        public SocketPacketStreamFactory(string host, int port) {
            this.host = host;
            this.port = port;
        }

        /// <summary>
        /// Gets and returns a PacketInputStream.
        /// </summary>
        /// <returns>The current input stream.</returns>
        /// <summary>
        /// Opens a new socket to host:port and wraps its streams; a failure to connect comes out
        /// as PacketStreamFactoryException.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/tools/PacketStreamFactoryException;")]
        public virtual void newConnection() {
            try {
                java.net.Socket s = new java.net.Socket(this.host, this.port);
                this.pis = new PacketInputStream(s.getInputStream());
                this.pos = new PacketOutputStream(s.getOutputStream());
            } catch (java.io.IOException e) {
                throw new PacketStreamFactoryException("error connecting to " + this.host + ":" + this.port, e);
            }
        }

        public virtual PacketInputStream getPacketInputStream() => this.pis;

        /// <summary>
        /// Gets and returns a PacketOutputStream.
        /// </summary>
        /// <returns>
        /// pos = the current output stream.
        /// </returns>
        /// <remarks>
        /// The stream can be null if no connection has been made yet.
        /// </remarks>
        public virtual PacketOutputStream getPacketOutputStream() => this.pos;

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
    }
}
