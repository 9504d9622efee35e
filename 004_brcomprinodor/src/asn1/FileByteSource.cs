/*
 * Presents a file on disk as a byte source. getSize reads the file's current length, and each
 * getReadStream call opens a new FileByteSourceStream positioned at the start of the file.
 */
namespace br.com.prinodor.asn1 {
    using System;

    [global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/asn1/ByteSource;")]
    public class FileByteSource : ByteSource {
        private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(FileByteSource));
        private readonly java.io.File @file;
        /// <summary>
        /// The constructor only keeps the File and logs its name and length. It does not open the
        /// file, so a missing file shows up only when a stream is requested.
        /// </summary>
        public FileByteSource(java.io.File @file) {
            //license checking
            br.com.prinodor.j128.License.checkJ128ASN1License();

            this.@file = @file;
            if (cat.isDebugEnabled()) {
                cat.debug(new java.lang.StringBuffer().append(
                    new java.lang.StringBuffer().append(
                        new java.lang.StringBuffer().append(
                            "created file:").append(
                            file.getName()).ToString()).append(
                        " length:").ToString()).append(
                    file.length()).ToString());
            }

        }
        public virtual int getSize() {
            // The length is read from disk on every call, so it reflects changes made to the file
            // after construction. The long value is narrowed to int.
            return (int)this.@file.length();
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
        public virtual ByteSourceStream getReadStream() {
            // Returns a fresh stream each time, so separate readers do not share a position.
            return new FileByteSourceStream(this.@file);
        }
        public override String ToString() {
            java.lang.StringBuffer sb = new java.lang.StringBuffer();
            this.toString(sb, "");
            return sb.ToString();
        }
        public virtual void toString(java.lang.StringBuffer sb, String tab) {
            // Every line carries the tab prefix so the block can be nested inside an indented
            // dump.
            sb.append("\n" + tab + "[FileByteSource\n");
            sb.append(tab + "\tidentity:" + java.lang.Integer.toHexString(
                java.lang.System.identityHashCode(this)) + "\n");
            sb.append(tab + "\tfile:" + this.@file.getName() + "\n");
            sb.append(tab + "\tsize:" + this.@file.length() + "\n");
            sb.append(tab + "]");
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        public virtual Object MemberwiseClone() {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            // The copy is shallow and refers to the same File object.
            return base.MemberwiseClone();
        }

    }
}
