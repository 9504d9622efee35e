/*
 * Adapts a ByteSource to java.io.InputStream by reading from one of its read streams. Any
 * ByteSourceException is turned into an IOException with the same message.
 */
namespace br.com.prinodor.asn1 {
    using License = j128.License;
    
    public class ByteSourceInputStream : java.io.InputStream {
        private ByteSourceStream stream;
        private ByteSource byteSource;
        public ByteSourceInputStream(ByteSource bs)
        {
            License.checkJ128ASN1License();
            // The source is kept so that reset can start over from its first byte.
            stream = bs.getReadStream();
            byteSource = bs;
        }
        public override int available()
        {
            return stream.available();
        }
        public override int read()
        {
            try {
                return stream.readByte();
            } catch (ByteSourceException e) {
                throw new java.io.IOException(e.getMessage());
            }
        }
        public override int read(sbyte[] b)
        {
            try {
                return stream.readBytes(b);
            } catch (ByteSourceException e) {
                throw new java.io.IOException(e.getMessage());
            }
        }
        public override int read(sbyte[] b, int off, int len)
        {
            try {
                return stream.readBytes(b, off, len);
            } catch (ByteSourceException e) {
                throw new java.io.IOException(e.getMessage());
            }
        }
        /// <summary>
        /// Replaces the stream with a fresh one from the source, so reading restarts at the
        /// beginning with no mark involved. Bytes already read will be returned again.
        /// </summary>
        public override void reset()
        {
            try {
                stream = byteSource.getReadStream();
            } catch (ByteSourceException e) {
                throw new java.io.IOException(e.getMessage());
            }
        }
    }
}
