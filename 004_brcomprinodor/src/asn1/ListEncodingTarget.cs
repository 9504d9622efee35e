/*
 * Collects encoded output as a list of byte sources instead of copying bytes into one buffer. Each
 * add method appends one source and adds its byte count to a running total, which getSize reports.
 * close sets a flag. addByte checks that flag, while the array and ByteSource adds do not consult
 * it. getList hands out the collected sources in the order they were added.
 */
namespace br.com.prinodor.asn1 {
    using System;

    [global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/asn1/EncodingTarget;")]
    public class ListEncodingTarget : EncodingTarget {
        /// <summary>
        /// The running sum of the byte counts of every added piece.
        /// </summary>
        private int total;
        private readonly java.util.List list;
        private bool closed;
        public ListEncodingTarget() {
            // A linked list keeps the pieces in the order they were appended.
            this.list = new java.util.LinkedList();
            //license checking
            br.com.prinodor.j128.License.checkJ128ASN1License();

        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        public virtual void addByte(sbyte b) {
            this.checkClosed();
            // Each single byte becomes its own list entry.
            this.list.add(new SingleByteSource(b));
            this.total++;
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        public virtual void addByteArray(sbyte[] b) {
            this.list.add(new ByteArrayByteSource(b));
            this.total += b.Length;
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        public virtual void addByteArray(sbyte[] b, int start, int len) {
            this.list.add(new ByteArrayByteSource(b, start, len));
            // total grows by len as given; len is not compared with the array's length.
            this.total += len;
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        public virtual void addByteSource(ByteSource bs) {
            this.list.add(bs);
            // The size is read once, when the source is added, so later changes to bs are not
            // reflected in total.
            this.total += bs.getSize();
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        public virtual void close() {
            this.closed = true;
        }
        public virtual int getSize() {
            // After addByte, a 3-byte addByteArray and a ByteSource of size 10, this returns 1 + 3
            // + 10 = 14.
            return this.total;
        }
        public virtual java.util.List getList() {
            // Returns the internal list itself. Entries added through the returned list do not
            // change total.
            return this.list;
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        private void checkClosed() {
            // Throws EncodingException once close has run.
            if (this.closed) throw new EncodingException("Target already closed");
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        public virtual Object MemberwiseClone() {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            // The copy is shallow. It shares the list but has its own total, so adding through one
            // copy leaves the other copy's total behind.
            return base.MemberwiseClone();
        }
        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override String ToString() {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
