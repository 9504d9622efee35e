/*
 * Wraps another ByteSourceStream, forwards every call unchanged and logs each one to the given
 * log4j category. It keeps its own count of bytes delivered. A ByteSourceException is logged and
 * rethrown with throw;, so callers get the original exception and its stack. readByteSource wraps
 * each returned sub-source in a DebugByteSource whose category name says where that sub-source
 * started.
 */
namespace br.com.prinodor.asn1 {
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/asn1/ByteSourceStream;")]
    public class DebugByteSourceStream : ByteSourceStream {
        private readonly ByteSourceStream stream;
        /// <summary>
        /// Supplied by the caller, so one debug stream can log under any category name; the
        /// sub-sources derive their own names from it.
        /// </summary>
        private readonly org.apache.log4j.Category cat;
        /// <summary>
        /// Bytes delivered through this wrapper, starting at 0. It is only logged and printed by
        /// toString and never affects what is read.
        /// </summary>
        private int pos;
        public DebugByteSourceStream(org.apache.log4j.Category cat, ByteSourceStream stream) {
            br.com.prinodor.j128.License.checkJ128ASN1License();
            this.stream = stream;
            this.cat = cat;
        }
        /// <summary>
        /// pos advances only when the inner stream returns a byte (result &gt;= 0), so an
        /// end-of-data -1 leaves it unchanged. The log shows -1 or the byte in hex, together with
        /// the old and new positions.
        /// </summary>
        public virtual int readByte() {
            int startPos = pos;
            int result = 0;
            try {
                result = stream.readByte();
                if (result >= 0) pos++;
                // available() is called on the inner stream here rather than through this wrapper,
                // so this log entry does not trigger the extra available() debug line.
                if (cat.isDebugEnabled()) cat.debug((object)new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("readByte() : res=").append(result >= 0 ? new java.lang.StringBuffer().append("0x").append(java.lang.Integer.toHexString(result)).ToString() : "-1").ToString()).append(" pos:0x").ToString()).append(java.lang.Integer.toHexString(startPos)).ToString()).append(", newPos:0x").ToString()).append(java.lang.Integer.toHexString(pos)).ToString()).append(", available:").ToString()).append(stream.available()).ToString());
                return result;
            } catch (ByteSourceException e) {
                if (cat.isDebugEnabled()) cat.debug((object)new java.lang.StringBuffer().append("Error in readByte(). pos:").append(pos).ToString(), (java.lang.Throwable)e);
                throw;
            }
        }
        /// <summary>
        /// Only a positive count moves pos, so a -1 for end of data does not reduce it. The log
        /// includes the whole array in hex, not only the bytes just filled.
        /// </summary>
        public virtual int readBytes(sbyte[] b) {
            int startPos = pos;
            int count = 0;
            try {
                count = stream.readBytes(b);
                if (count > 0) pos += count;
                if (cat.isDebugEnabled()) cat.debug((object)new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("readBytes(): r=").append(count).ToString()).append(", pos:0x").ToString()).append(java.lang.Integer.toHexString(startPos)).ToString()).append(", newPos:0x").ToString()).append(java.lang.Integer.toHexString(pos)).ToString()).append(", available:").ToString()).append(stream.available()).ToString()).append(", b:").ToString()).append(br.com.prinodor.misc.Tools.toHex(b)).ToString());
                return count;
            } catch (ByteSourceException e) {
                if (cat.isDebugEnabled()) cat.debug((object)new java.lang.StringBuffer().append("Error in readBytes(). b.length:").append(b.Length).ToString(), (java.lang.Throwable)e);
                throw;
            }
        }
        /// <summary>
        /// Same position rule as the one-argument readBytes. The hex dump covers b[start ..
        /// start+len) even when fewer bytes were read.
        /// </summary>
        public virtual int readBytes(sbyte[] b, int start, int len) {
            int startPos = pos;
            int count = 0;
            try {
                count = stream.readBytes(b, start, len);
                if (count > 0) pos += count;
                if (cat.isDebugEnabled()) cat.debug((object)new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("readBytes(): start=").append(start).ToString()).append(", len=").ToString()).append(len).ToString()).append(", available:").ToString()).append(stream.available()).ToString()).append(", r=").ToString()).append(count).ToString()).append(", pos:0x").ToString()).append(java.lang.Integer.toHexString(startPos)).ToString()).append(", newPos:").ToString()).append(pos).ToString()).append(" b:").ToString()).append(br.com.prinodor.misc.Tools.toHex(b, start, len)).ToString());
                return count;
            } catch (ByteSourceException e) {
                if (cat.isDebugEnabled()) cat.debug((object)new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("Error in readBytes(). pos:").append(pos).ToString()).append(" start:").ToString()).append(start).ToString()).append(", len:").ToString()).append(len).ToString()).append(", b.length:").ToString()).append(b.Length).ToString(), (java.lang.Throwable)e);
                throw;
            }
        }
        /// <summary>
        /// Forwards unchanged; the value is read once so that the logged and returned numbers are
        /// the same.
        /// </summary>
        public virtual int available() {
            int result = stream.available();
            if (cat.isDebugEnabled()) cat.debug((object)new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("available(): pos:").append(pos).ToString()).append(", r:").ToString()).append(result).ToString());
            return result;
        }
        /// <summary>
        /// Whatever the inner stream returns for skipped is added to pos, including a 0 when
        /// nothing was skipped.
        /// </summary>
        public virtual int skip(int num) {
            int startPos = pos;
            int skipped = 0;
            try {
                skipped = stream.skip(num);
                pos += skipped;
                if (cat.isDebugEnabled()) cat.debug((object)new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("skip(): num=").append(num).ToString()).append(", res=").ToString()).append(skipped).ToString()).append(", pos:0x").ToString()).append(java.lang.Integer.toHexString(startPos)).ToString()).append(", available:").ToString()).append(stream.available()).ToString()).append(", newPos:0x").ToString()).append(java.lang.Integer.toHexString(pos)).ToString());
                return skipped;
            } catch (ByteSourceException e) {
                if (cat.isDebugEnabled()) cat.debug((object)new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("Error in skip. num=").append(num).ToString()).append(", pos:").ToString()).append(pos).ToString(), (java.lang.Throwable)e);
                throw;
            }
        }
        /// <summary>
        /// pos advances by the returned source's size, or by 0 when the inner stream returns null,
        /// not by the requested len.
        /// </summary>
        public virtual ByteSource readByteSource(int len) {
            int startPos = pos;
            ByteSource source = null;
            try {
                source = stream.readByteSource(len);
                // Position where the sub-source begins, used in its category name: with category
                // "asn1", subStart 10 and len 5 the name is "asn1.sub-10.5".
                int subStart = pos;
                pos += source != null ? source.getSize() : 0;
                if (cat.isDebugEnabled()) cat.debug((object)new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("readByteSource(): bs.size=").append(source != null ? new java.lang.StringBuffer().append("").append(source.getSize()).ToString() : "null").ToString()).append(", pos:0x").ToString()).append(java.lang.Integer.toHexString(startPos)).ToString()).append(", newPos:0x").ToString()).append(java.lang.Integer.toHexString(pos)).ToString()).append(", available:").ToString()).append(stream.available()).ToString());
                // The wrapper is built whether or not debug logging is enabled, and even when
                // source is null.
                return new DebugByteSource(org.apache.log4j.Category.getInstance(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(cat.getName()).append(".sub-").ToString()).append(subStart).ToString()).append(".").ToString()).append(len).ToString()), source);
            } catch (ByteSourceException) {
                if (cat.isDebugEnabled()) cat.debug((object)new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("Error in readByteSource(). pos:").append(pos).ToString()).append(", len=").ToString()).append(len).ToString());
                throw;
            }
        }
        public override string ToString() {
            java.lang.StringBuffer a = new java.lang.StringBuffer();
            toString(a, "");
            return a.ToString();
        }
        /// <summary>
        /// Prints an indented block with the identity hash, pos and category name. The inner stream
        /// prints its own block two tabs deeper, so nested wrappers show as nested blocks.
        /// </summary>
        public virtual void toString(java.lang.StringBuffer sb, string tab) {
            sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("[DebugByteSource\n").ToString());
            sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\tidentity:").ToString()).append(java.lang.Integer.toHexString(java.lang.System.identityHashCode((object)this))).ToString()).append("\n").ToString());
            sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(tab).append("\tpos:").ToString()).append(pos).ToString()).append(" cat:").ToString()).append(cat.getName()).ToString()).append("\n").ToString());
            sb.append(new java.lang.StringBuffer().append(tab).append("\tstream:").ToString());
            stream.toString(sb, new java.lang.StringBuffer().append(tab).append("\t\t").ToString());
            sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("]").ToString());
        }
        /// <summary>
        /// Runs the J# clone helper and then returns a shallow field copy, so the clone shares the
        /// inner stream and category.
        /// </summary>
        public virtual object MemberwiseClone() {
            global::com.ms.vjsharp.lang.ObjectImpl.clone((object)this);
            return base.MemberwiseClone();
        }
    }
}
