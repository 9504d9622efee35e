/*
 * Represents a movable window onto a byte array. offset is where the next byte is read or written,
 * len is how many bytes remain, and initialLen is the window's starting size, so the used part is
 * the initialLen - len bytes just before offset. consume and transfer advance offset and shrink
 * len, and reset moves offset back by the used amount and restores len. As a DataConsumer it works
 * as a sink that stores incoming blocks until its remaining space runs out.
 */
using System.Runtime.CompilerServices;
using System;
using System.Xml.Serialization;
using br.com.prinodor.misc;

#pragma warning disable 626
namespace br.com.prinodor.pkcs.pkcs11.provider.buffer {
    public class ByteBufferRef : DataConsumer {
        public virtual bool objectInvariants() {
            return true;
        }

        /// <summary>
        /// Wraps the whole array. A null array throws NullReferenceException when its Length is
        /// read.
        /// </summary>
        public ByteBufferRef(sbyte[] buf) : this(buf, 0, buf.Length) {
        }

        /// <summary>
        /// A window onto a new zero-filled array of the given size.
        /// </summary>
        public ByteBufferRef(System.Int32 size) : this(new sbyte[size]) {
        }

        /// <summary>
        /// Offset and len are stored without bounds checks, and initialLen records len as the full
        /// window size.
        /// </summary>
        public ByteBufferRef(sbyte[] buf, System.Int32 offset, System.Int32 len) {
            this.buf = buf;
            this.offset = offset;
            this.len = len;
            this.initialLen = len;
        }

        /// <summary>
        /// Rewinds to the start of the window. Example: offset 4, initialLen 8; after 3 bytes are
        /// consumed, offset is 7 and len is 5. reset then subtracts 8 - 5 = 3, giving offset 4 and
        /// len 8 again. Bytes already written stay in the array.
        /// </summary>
        public virtual void reset() {
            this.offset -= this.initialLen - this.len;
            this.len = this.initialLen;
        }

        /// <summary>
        /// Moves as many bytes as both windows allow and advances both. For example, with 5 bytes
        /// left here and 3 free in dest, it copies 3, leaving 2 here and dest full. Returns the
        /// count, or 0 when either side is empty.
        /// </summary>
        public virtual System.Int32 transfer(ByteBufferRef dest) {
            System.Int32 aa = java.lang.Math.min(this.len, dest.len);
            if (aa == 0)
                return 0;
            java.lang.System.arraycopy(this.buf, this.offset, dest.buf, dest.offset, aa);
            this.len -= aa;
            dest.len = dest.len - aa;
            this.offset += aa;
            dest.offset = dest.offset + aa;
            return aa;
        }

        /// <summary>
        /// Copies the used part, the bytes before offset, into dest and advances only dest; this
        /// window is unchanged. If dest has less room, only the leading used bytes are copied.
        /// </summary>
        public virtual System.Int32 copyUsed(ByteBufferRef dest) {
            System.Int32 z = this.initialLen - this.len;
            System.Int32 aa = java.lang.Math.min(z, dest.len);
            if (aa == 0)
                return 0;
            java.lang.System.arraycopy(this.buf, this.offset - z, dest.buf, dest.offset, aa);
            dest.len = dest.len - aa;
            dest.offset = dest.offset + aa;
            return aa;
        }

        /// <summary>
        /// True when no bytes remain in the window.
        /// </summary>
        public virtual bool isEmpty() {
            System.Int32 y;
            if (this.len != 0)
                y = 0;
            else
                y = 1;
            return y != 0;
        }

        public virtual sbyte[] getBuffer() {
            return this.buf;
        }

        public virtual System.Int32 getOffset() {
            return this.offset;
        }

        public virtual System.Int32 getLen() {
            return this.len;
        }

        public virtual System.Int32 getInitialLen() {
            return this.initialLen;
        }

        public virtual System.Int32 getUsedLen() {
            return this.initialLen - this.len;
        }

        /// <summary>
        /// Returns a new window over a fresh array holding only the remaining bytes, with offset 0
        /// and initialLen equal to that count. This window is not advanced.
        /// </summary>
        public virtual ByteBufferRef copy() {
            sbyte[] z;
            System.Int32 y = this.len;
            if (y < 0)
                throw new java.lang.NegativeArraySizeException();
            else
                z = new sbyte[y];
            java.lang.System.arraycopy(this.buf, this.offset, z, 0, this.len);
            return new ByteBufferRef(z, 0, z.Length);
        }

        /// <summary>
        /// XORs this window's remaining bytes in place with the same number of bytes from buffer,
        /// starting at buffer's offset; neither offset moves. buffer needs at least len bytes after
        /// its offset, or indexing past its array throws.
        /// </summary>
        public virtual void xor(ByteBufferRef buffer) {
            for (System.Int32 y = 0; y < this.len; y++ )
                this.buf[this.offset + y] = (sbyte)(this.buf[this.offset + y] ^ buffer.buf[buffer.offset + y]);
        }

        /// <summary>
        /// When the window covers the array exactly, returns the backing array itself, not a copy,
        /// so later writes through either one are shared. Otherwise it returns a copy of the
        /// remaining bytes.
        /// </summary>
        public virtual sbyte[] extractCompleteArray() {
            if (this.offset == 0 && this.len == this.buf.Length)
                return this.buf;
            return this.extractContents();
        }

        public virtual sbyte[] extractContents() {
            sbyte[] z;
            System.Int32 y = this.len;
            if (y < 0)
                throw new java.lang.NegativeArraySizeException();
            else
                z = new sbyte[y];
            java.lang.System.arraycopy(this.buf, this.offset, z, 0, this.len);
            return z;
        }

        /// <summary>
        /// Writes the incoming window's remaining bytes at offset and advances this window; the
        /// incoming window itself does not move. If those bytes exceed the free space,
        /// ShortDataBufferException is thrown and nothing is copied.
        /// </summary>
        public virtual void consume(ByteBufferRef @ref) {
            if (@ref.len > this.len)
                throw new ShortDataBufferException(new java.lang.StringBuffer(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("Error. Only ").append(this.len).ToString()).append(" bytes free on buffer. Trying to write ").ToString()).append(@ref.len).ToString()).append(" bytes").ToString());
            java.lang.System.arraycopy(@ref.buf, @ref.offset, this.buf, this.offset, @ref.len);
            this.len -= @ref.len;
            this.offset += @ref.len;
        }

        /// <summary>
        /// Bytes are written straight into the array, so nothing is held back for flush to push on.
        /// </summary>
        public virtual void flush() {
        }

        /// <summary>
        /// Copies up to destLen remaining bytes into dest without advancing, and returns the count.
        /// </summary>
        public virtual System.Int32 copyTo(sbyte[] dest, System.Int32 destPos, System.Int32 destLen) {
            System.Int32 z = java.lang.Math.min(this.len, destLen);
            java.lang.System.arraycopy(this.buf, this.offset, dest, destPos, z);
            return z;
        }

        /// <summary>
        /// Appends the counters and hex views of the used and unused parts, with each line prefixed
        /// by tab. A null array prints length -1 and skips both views.
        /// </summary>
        public virtual void toString(java.lang.StringBuffer sb, System.String tab) {
            sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("[ByteBufferRef\n").ToString());
            sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\tbuf array length:").ToString()).append(this.buf == null ? - 1 : this.buf.Length).ToString()).append("\n").ToString());
            sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\toffset:").ToString()).append(this.offset).ToString()).append("\n").ToString());
            sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\tlen:").ToString()).append(this.len).ToString()).append("\n").ToString());
            sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\tinitialLen:").ToString()).append(this.initialLen).ToString()).append("\n").ToString());
            if (this.buf != null) {
                sb.append(new java.lang.StringBuffer().append(tab).append("\tused buffer view:").ToString());
                Tools.toHex(sb, new java.lang.StringBuffer().append(tab).append("\t\t").ToString(), this.buf, this.offset - (this.initialLen - this.len), this.initialLen - this.len);
                sb.append(new java.lang.StringBuffer().append(tab).append("\tunused buffer view:").ToString());
                Tools.toHex(sb, new java.lang.StringBuffer().append(tab).append("\t\t").ToString(), this.buf, this.offset, this.len);
            }
            sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("]").ToString());
        }

        public override System.String ToString() {
            java.lang.StringBuffer z = new java.lang.StringBuffer();
            this.toString(z, "");
            return z.ToString();
        }

        /// <summary>
        /// Returns a copy of the used part, the initialLen - len bytes that end at offset.
        /// </summary>
        public virtual sbyte[] extractUsed() {
            System.Int32 y = this.initialLen - this.len;
            sbyte[] z;
            if (y < 0)
                throw new java.lang.NegativeArraySizeException();
            else
                z = new sbyte[y];
            java.lang.System.arraycopy(this.buf, this.offset - y, z, 0, y);
            return z;
        }

        public virtual System.Object MemberwiseClone() {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        private sbyte[] buf;
        private System.Int32 offset;
        private System.Int32 len;
        private System.Int32 initialLen;
    }
}
