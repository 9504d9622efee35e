/*
 * Reads a file sequentially through a buffered stream that is opened in the constructor. The pos
 * field counts the bytes consumed through this object: reads and skips advance it. Both available
 * and readByteSource depend on it. available works from the file's length rather than from the
 * stream, and readByteSource captures a slice of the file starting at pos before skipping past it.
 * The readBytes overloads close the underlying stream as soon as a read returns zero or end of
 * stream. readByte does not close it.
 */
namespace br.com.prinodor.asn1 {
    using System;

    [global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/asn1/ByteSourceStream;")]
    public partial class FileByteSourceStream : ByteSourceStream {
        private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(FileByteSourceStream));
        /// <summary>
        /// The File is kept for two purposes: so that available can ask for its length, and so that
        /// readByteSource can open an independent source over the same file.
        /// </summary>
        private readonly java.io.File @file;
        /// <summary>
        /// All reads and skips go through this buffered stream, which wraps fis.
        /// </summary>
        private readonly java.io.InputStream @is;
        /// <summary>
        /// The raw file stream under the buffer. Reading from it directly would bypass the buffer
        /// and the pos counter.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(20)]
        public readonly java.io.FileInputStream fis;
        /// <summary>
        /// The number of bytes consumed so far. It is the offset of the next unread byte in the
        /// file.
        /// </summary>
        private long pos;
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
        public FileByteSourceStream(java.io.File @file) {
            this.pos = 0L;
            //license checking
            br.com.prinodor.j128.License.checkJ128ASN1License();

            this.@file = @file;
            {
                // A failure to open the file is reported as a ByteSourceException with the cause
                // attached.
                try {
                    this.fis = new java.io.FileInputStream(@file);
                    this.@is = new java.io.BufferedInputStream(this.fis);
                } catch (java.io.IOException e) {
                    throw new ByteSourceException("Error opening file", e);
                }
            }
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
        public virtual int readByte() {
            try {
                // read returns a byte value from 0 to 255, or -1 at end of stream. The debug line
                // also queries available on both the buffered stream and this object.
                int res = this.@is.read();
                if (cat.isDebugEnabled()) {
                    cat.debug(new java.lang.StringBuffer().append(
                        new java.lang.StringBuffer().append(
                            new java.lang.StringBuffer().append(
                                new java.lang.StringBuffer().append(
                                    new java.lang.StringBuffer().append(
                                        new java.lang.StringBuffer().append(
                                            "readByte: pos:").append(this.pos).ToString()).append(
                                        " is.available:").ToString()).append(
                                    this.@is.available()).ToString()).append(
                                " available:").ToString()).append(
                            available()).ToString()).append(
                        " res:0x").append(
                        java.lang.Integer.toHexString(res)).ToString());
                }
                // pos advances only for a real byte, not for the -1 end marker. Unlike readBytes,
                // this method leaves the stream open at the end.
                if (res >= 0) {
                    this.pos++;
                }
                return res;
            } catch (java.io.IOException e) {
                throw new ByteSourceException("Error during read operation", e);
            }
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
        public virtual int readBytes(sbyte[] b) {
            if (cat.isDebugEnabled()) {
                cat.debug(new java.lang.StringBuffer().append(
                    new java.lang.StringBuffer().append(
                        new java.lang.StringBuffer().append(
                            "readBytes: start b.length:").append(
                            b.Length).ToString()).append(
                        " pos:").ToString()).append(
                    this.pos).ToString());
            }
            try {
                // read fills as much of b as the stream supplies and returns the count, or -1 at
                // end of stream. It returns 0 only when b is empty.
                int res = this.@is.read(b);
                // Any result of zero or less closes the stream, and that includes a read into an
                // empty array. Any later read on the closed buffered stream raises an IOException,
                // which arrives as a ByteSourceException.
                if (res > 0) this.pos += res;
                else close();
                if (cat.isDebugEnabled()) {
                    cat.debug(new java.lang.StringBuffer().append(
                        new java.lang.StringBuffer().append(
                            new java.lang.StringBuffer().append(
                                new java.lang.StringBuffer().append(
                                    "readBytes: end b.length:").append(
                                    b.Length).ToString()).append(
                                " pos:").ToString()).append(
                            this.pos).ToString()).append(
                        " res:").append(
                        res).ToString());
                }
                return res;
            } catch (java.io.IOException e) {
                throw new ByteSourceException("Error during read operation", e);
            }
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
        public virtual int readBytes(sbyte[] b, int start, int len) {
            if (cat.isDebugEnabled()) {
                cat.debug(new java.lang.StringBuffer().append(
                    new java.lang.StringBuffer().append(
                        new java.lang.StringBuffer().append(
                            "readBytes: start start:").append(
                            start).ToString()).append(
                        " len:").ToString()).append(
                    len).ToString());
            }
            try {
                // With a 10-byte file and len 4, successive calls return 4, 4, 2 and then -1. pos
                // goes 4, 8, 10, and the -1 result closes the stream.
                int res = this.@is.read(b, start, len);
                if (res > 0) this.pos += res;
                else close();
                if (cat.isDebugEnabled()) {
                    cat.debug(new java.lang.StringBuffer().append(
                        new java.lang.StringBuffer().append(
                            new java.lang.StringBuffer().append(
                                new java.lang.StringBuffer().append(
                                    new java.lang.StringBuffer().append(
                                        "readBytes: end start:").append(
                                        start).ToString()).append(
                                    " len:").ToString()).append(
                                len).ToString()).append(
                            " res:").ToString()).append(
                        res).ToString());
                }
                return res;
            } catch (java.io.IOException e) {
                throw new ByteSourceException("Error during read operation", e);
            }
        }
        public virtual int available() {
            // The value comes from the file's length on disk minus pos, not from the buffer. For a
            // 100-byte file after 30 bytes have been consumed, it returns 70. The result is
            // narrowed to int.
            return (int)(this.@file.length() - this.pos);
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
        public virtual int skip(int num) {
            try {
                if (cat.isDebugEnabled()) {
                    cat.debug(new java.lang.StringBuffer().append(
                        new java.lang.StringBuffer().append(
                            new java.lang.StringBuffer().append(
                                new java.lang.StringBuffer().append(
                                    new java.lang.StringBuffer().append(
                                        "skip: start num:").append(
                                        num).ToString()).append(
                                    " pos:").ToString()).append(
                                this.pos).ToString()).append(
                            " is.available:").ToString()).append(
                        this.@is.available()).ToString());
                }
                int total = 0;
                // InputStream.skip may skip fewer bytes than asked, so the loop repeats until num
                // is used up or the stream reports nothing available. For example, with num 50 and
                // 20 bytes left, one pass skips 20 and leaves num at 30. available then reports 0,
                // so the method returns 20.
                while (num > 0 && this.@is.available() > 0) {
                    int curr = (int)this.@is.skip(num);
                    // A negative skip result is counted as zero, and the stream is closed.
                    if (curr < 0) {
                        curr = 0;
                        close();
                    }
                    total += curr;
                    num -= curr;
                    this.pos += curr;
                }
                if (cat.isDebugEnabled()) {
                    cat.debug(new java.lang.StringBuffer().append(
                        new java.lang.StringBuffer().append(
                            new java.lang.StringBuffer().append(
                                new java.lang.StringBuffer().append(
                                    new java.lang.StringBuffer().append(
                                        "skip: end num:").append(
                                        num).ToString()).append(
                                    " pos:").ToString()).append(
                                this.pos).ToString()).append(
                            " res:").ToString()).append(
                        total).ToString());
                }
                return total;
            } catch (java.io.IOException e) {
                throw new ByteSourceException("Error during skip operation", e);
            }
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/ByteSourceException;")]
        public virtual ByteSource readByteSource(int len) {
            if (cat.isDebugEnabled()) {
                cat.debug(new java.lang.StringBuffer().append(
                    new java.lang.StringBuffer().append(
                        new java.lang.StringBuffer().append(
                            "readByteSource: start len:").append(
                            len).ToString()).append(
                        " pos:").ToString()).append(
                    this.pos).ToString());
            }
            // The slice is built on a new FileByteSource, so reading it opens a separate stream
            // and leaves this one alone. pos must be captured before skip advances it. For
            // example, at pos 12 with len 5, the slice covers file bytes 12 to 16 and pos becomes
            // 17.
            ByteSource bs = new ClipByteSource(new FileByteSource(this.@file),
                (int)this.pos, len);
            skip(len);
            if (cat.isDebugEnabled()) {
                cat.debug(new java.lang.StringBuffer().append(
                    new java.lang.StringBuffer().append(
                        new java.lang.StringBuffer().append(
                            new java.lang.StringBuffer().append(
                                new java.lang.StringBuffer().append(
                                    "readByteSource: end len:").append(
                                    len).ToString()).append(
                                " pos:").ToString()).append(
                            this.pos).ToString()).append(
                        " res.size:").ToString()).append(
                    bs.getSize()).ToString());
            }
            return bs;
        }
        public override String ToString() {
            // Builds the text through toString(StringBuffer, String), starting with an empty
            // indent.
            java.lang.StringBuffer sb = new java.lang.StringBuffer();
            this.toString(sb, "");
            return sb.ToString();
        }
        /// <summary>
        /// An IOException raised by close is swallowed, so this method never throws.
        /// </summary>
        private void close() {
            try {
                this.@is.close();
            } catch (java.io.IOException) {
            }
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        public virtual Object MemberwiseClone() {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            // The copy is shallow. It shares the same open stream and File, but pos is copied by
            // value, so the two counters drift apart as either copy reads.
            return base.MemberwiseClone();
        }
    }
}
