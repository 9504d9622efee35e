/*
 * Writes a bracketed dump of the stream into sb, indented by tab: its identity hash in hex, then
 * its file and read position.
 */
namespace br.com.prinodor.asn1 {
    public partial class FileByteSourceStream {
        public virtual void toString(java.lang.StringBuffer sb, string tab) {
            sb.append("\n" + tab + "[FileByteSourceStream\n");
            sb.append(tab + "\tidentity:" + java.lang.Integer.toHexString(java.lang.System.identityHashCode(this)) + "\n");
            sb.append(tab + "\tfile:" + this.@file + " pos:" + this.pos);
            sb.append("\n" + tab + "]");
        }
    }
}
