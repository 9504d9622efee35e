/*
 * Serves a byte range of an sbyte array as a ByteSource. By default the range is copied into a new
 * buffer starting at 0; with copy false, the caller's array and offset are shared. Each
 * getReadStream call returns an independent cursor that starts at the beginning of the range, so
 * the data can be read any number of times. The cursor's readByteSource hands out a non-copying
 * view of the same buffer.
 */
namespace br.com.prinodor.asn1 {
    using License = j128.License;
    using misc;
    
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/asn1/ByteSource;")]
    public class ByteArrayByteSource : ByteSource {
        private readonly sbyte[] buf;
        private readonly int start;
        private readonly int len;
        public ByteArrayByteSource(sbyte[] source)
            : this(source, 0, source.Length)
        {
            License.checkJ128ASN1License();
        }
        public ByteArrayByteSource(sbyte[] source, int start, int len)
            : this(source, start, len, true)
        {
            License.checkJ128ASN1License();
        }
        public ByteArrayByteSource(sbyte[] source, int start, int len, bool copy)
        {
            License.checkJ128ASN1License();
            // A negative len is rejected with NegativeArraySizeException before allocation, and an
            // out-of-range start or len makes arraycopy throw.
            if (copy) {
                int size;
                size = len;
                if (size >= 0) {
                } else 
                    throw new java.lang.NegativeArraySizeException();
                buf = new sbyte[size];
                java.lang.System.arraycopy((object)source, start, (object)buf, 0, len);
                this.start = 0;
                this.len = len;
            } else {
                buf = source;
                this.start = start;
                this.len = len;
            }
        }
        public virtual int getSize()
        {
            return len;
        }
        public virtual ByteSourceStream getReadStream()
        {
            return new ByteArrayByteSource.ByteArrayByteSourceStream(this);
        }
        public virtual void toString(java.lang.StringBuffer sb, string tab)
        {
            sb.append("\n" + tab + "[ByteArrayByteSource\n");
            sb.append(tab + "\tidentity:" + java.lang.Integer.toHexString(java.lang.System.identityHashCode((object)this)) + "\n");
            sb.append(tab + "\tstart:" + start + "\n");
            sb.append(tab + "\tlen:" + len + "\n");
            sb.append(tab + "\tclipped buf:");
            Tools.toHex(sb, tab + "\t\t", buf, start, len);
            sb.append("\n" + tab + "]");
        }
        public override string ToString()
        {
            java.lang.StringBuffer sb = new java.lang.StringBuffer();
            toString(sb, "");
            return sb.ToString();
        }
        [global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/asn1/ByteSourceStream;")]
        [global::com.ms.vjsharp.cor.InnerAttribute]
        [global::com.ms.vjsharp.cor.JavaFlags(34)]
        private class ByteArrayByteSourceStream : ByteSourceStream {
            /// <summary>
            /// Offset from owner.start of the next byte to read, ranging from 0 to owner.len.
            /// </summary>
            private int pos;
            private ByteArrayByteSource owner;
            public virtual int readByte()
            {
                if (pos < owner.len) {
                    pos++;
                    // pos has already been advanced, hence the -1. Masking with 255 maps the
                    // signed byte to 0..255, so a stored -1 comes back as 255 and cannot be
                    // confused with the end marker.
                    return owner.buf[owner.start + pos - 1] & 255;
                } else {
                    return -1;
                }
            }
            public virtual int readBytes(sbyte[] target)
            {
                return readBytes(target, 0, target.Length);
            }
            /// <summary>
            /// Copies at most tlen bytes. Example: with len 10, pos 7 and tlen 5, it copies 3 bytes
            /// and leaves pos at 10, so the next call returns -1.
            /// </summary>
            public virtual int readBytes(sbyte[] target, int tstart, int tlen)
            {
                if (pos < owner.len) {
                    int l;
                    l = java.lang.Math.min(tlen, owner.len - pos);
                    java.lang.System.arraycopy((object)owner.buf, owner.start + pos, (object)target, tstart, l);
                    pos += l;
                    return l;
                } else {
                    return -1;
                }
            }
            public virtual int available()
            {
                return owner.len - pos;
            }
            /// <summary>
            /// Skips no more than remains and returns 0 at the end rather than -1.
            /// </summary>
            public virtual int skip(int tlen)
            {
                int l = java.lang.Math.min(owner.len - pos, tlen);
                pos += l;
                return l;
            }
            /// <summary>
            /// Returns null at the end. Otherwise it returns a copy-free view over the next bytes,
            /// which stays tied to owner.buf.
            /// </summary>
            public virtual ByteSource readByteSource(int tlen)
            {
                if (pos >= owner.len)
                    return null;
                int l = java.lang.Math.min(owner.len - pos, tlen);
                ByteSource bs = new ByteArrayByteSource(owner.buf, owner.start + pos, l, false);
                pos += l;
                return bs;
            }
            public override string ToString()
            {
                java.lang.StringBuffer sb = new java.lang.StringBuffer();
                toString(sb, "");
                return sb.ToString();
            }
            public virtual void toString(java.lang.StringBuffer sb, string tab)
            {
                sb.append("\n" + tab + "[ByteArrayByteSource\n");
                sb.append(tab + "\tidentity:" + java.lang.Integer.toHexString(java.lang.System.identityHashCode((object)this)) + "\n");
                sb.append(tab + "\tstart:" + owner.start + " len:" + owner.len + " pos:" + pos + "\n");
                sb.append(tab + "\tresting buffer:");
                Tools.toHex(sb, tab + "\t\t", owner.buf, owner.start + pos, owner.len - pos);
                sb.append("\n" + tab + "]");
            }
            [global::com.ms.vjsharp.cor.JavaFlags(2)]
            public ByteArrayByteSourceStream(ByteArrayByteSource a)
            {
                owner = a;
                pos = 0;
            }
        }
    }
}
