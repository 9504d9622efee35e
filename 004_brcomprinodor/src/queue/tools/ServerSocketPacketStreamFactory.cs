using System;
using com.ms.vjsharp.lang;
using java.io;
using java.net;
namespace br.com.prinodor.queue.tools{
    /// <summary>
    /// Server-side factory: listens on one port and exposes the streams of the accepted connection.
    /// </summary>
    public class ServerSocketPacketStreamFactory : PacketStreamFactory {
        /// <summary>
        /// Set nowhere in the shown code, so the getters return null until a connection is
        /// assigned.
        /// </summary>
        private PacketInputStream pis;
        private PacketOutputStream pos;
        private ServerSocket ss;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:br.com.prinodor.queue.tools.ServerSocketPacketStreamFactory"/> class.
        /// </summary>
        /// <exception cref='IOException'>
        /// Is thrown when an I/O error occurs when opening the socket.
        /// </exception>
        public ServerSocketPacketStreamFactory(int port) => this.ss = new ServerSocket(port);

        /// <summary>
        /// Gets and returns a PacketInputStream.
        /// </summary>
        /// <returns>
        /// pis = the current input stream.
        /// </returns>
        /// <remarks>
        /// The stream can be null if no connection has arrived yet.
        /// </remarks>
        /// <summary>
        /// Waits for the next client on the listening socket and wraps its streams.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/tools/PacketStreamFactoryException;")]
        public virtual void newConnection() {
            try {
                Socket s = this.ss.accept();
                this.pis = new PacketInputStream(s.getInputStream());
                this.pos = new PacketOutputStream(s.getOutputStream());
            } catch (IOException e) {
                throw new PacketStreamFactoryException("error accepting connection", e);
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
        /// The stream can be null if no connection has arrived yet.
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
