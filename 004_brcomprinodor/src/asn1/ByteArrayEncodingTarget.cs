/*
 * Writes encoded output into a fixed region of a caller-supplied array. start is the next free
 * index and len the space left; each add writes at start, then advances start and shrinks len by
 * the same count. A write that would exceed len, or that comes after close, is rejected with
 * EncodingException before anything is written.
 */
namespace br.com.prinodor.asn1 {
    using License = j128.License;
    using misc;
    using org.apache.log4j;
    
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/asn1/EncodingTarget;")]
    public class ByteArrayEncodingTarget : EncodingTarget {
        private static readonly Category cat = org.apache.log4j.Category.getInstance(typeof(ByteArrayEncodingTarget));
        private readonly sbyte[] array;
        private int start;
        private int len;
        private bool closed;
        public ByteArrayEncodingTarget(sbyte[] array)
            : this(array, 0, array.Length)
        {
        }
        /// <summary>
        /// Example: a 10-byte array with start 2 and len 5 accepts five bytes, at indexes 2 through
        /// 6.
        /// </summary>
        public ByteArrayEncodingTarget(sbyte[] array, int start, int len)
        {
            License.checkJ128ASN1License();
            this.array = array;
            this.start = start;
            this.len = len;
        }
        public virtual void addByte(sbyte b)
        {
            ByteArrayEncodingTarget self = this;
            if (cat.isDebugEnabled())
                cat.debug((object)("addByte(0x" + java.lang.Integer.toHexString(b & 255) + ")"));
            self.checkClosed();
            if (len < 1)
                throw new EncodingException("Buffer overflow");
            array[start] = b;
            start++;
            len += -1;
        }
        public virtual void addByteArray(sbyte[] b)
        {
            addByteArray(b, 0, b.Length);
        }
        public virtual void addByteArray(sbyte[] b, int start, int len)
        {
            ByteArrayEncodingTarget self = this;
            self.checkClosed();
            // The parameters shadow the fields, so the incoming len is checked against this.len,
            // the space left.
            if (this.len < len)
                throw new EncodingException("Buffer overflow this.start=" + this.start + ",len=" + len);
            if (cat.isDebugEnabled())
                cat.debug((object)("addByteArray: " + Tools.toHex(b, start, len)));
            java.lang.System.arraycopy((object)b, start, (object)array, this.start, len);
            this.start += len;
            this.len -= len;
        }
        public virtual void addByteSource(ByteSource bs)
        {
            ByteArrayEncodingTarget self = this;
            self.checkClosed();
            if (bs.getSize() > len)
                throw new EncodingException("Buffer overflow start=" + start + ",bs.getSize()=" + bs.getSize());
            try {
                // Reads the source straight into the array at start, after its size has been
                // checked against the space left.
                bs.getReadStream().readBytes(array, start, bs.getSize());
                if (cat.isDebugEnabled())
                    cat.debug((object)("addByteSource(" + global::com.ms.vjsharp.lang.ObjectImpl.getClass((object)bs).getName() + ":" + Tools.toHex(array, start, bs.getSize())));
                start += bs.getSize();
                len -= bs.getSize();
            } catch (ByteSourceException e) {
                throw new EncodingException("Error reading stream", (java.lang.Exception)e);
            }
        }
        /// <summary>
        /// Only blocks further writes; bytes already written stay in the array.
        /// </summary>
        public virtual void close()
        {
            closed = true;
        }
        private void checkClosed()
        {
            if (closed)
                throw new EncodingException("Target already closed");
        }
    }
}
