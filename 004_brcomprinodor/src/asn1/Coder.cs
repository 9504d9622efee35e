/*
 * Reads and writes ASN.1 elements as a tag, then a content length, then content. Decoder wraps its
 * input in a BufferedByteSourceStream and counts consumed bytes in pos, which every
 * DecodingException reports. decodeElementHeader fills lastTag and lastContentLength, so a caller
 * decodes a header, reads those getters, and then calls the decode*Content method that matches the
 * tag. The peek methods mark the stream, decode, reset, and put the saved fields back, so nothing
 * appears consumed. Encoder does the reverse, writing to an EncodingTarget and counting written
 * bytes in its own pos; EmptyByteSource is a shared zero-length source.
 */
using System;
using System.Text;
using br.com.prinodor.asn1;
using br.com.prinodor.misc;

namespace br.com.prinodor.asn1
{
    public partial class Decoder
    {
        /// <summary>
        /// Shared by every Decoder. Each debug message below is built only when isDebugEnabled() is
        /// true, so the string concatenation costs nothing otherwise.
        /// </summary>
        private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(Decoder));
        /// <summary>
        /// Bytes consumed since construction, counted from 0 even when the input starts partway
        /// into an array. The peek methods restore it, and each DecodingException carries it as the
        /// failure offset.
        /// </summary>
        private int pos;
        /// <summary>
        /// Results of the most recent header decode. They stay unchanged until the next
        /// decodeTag/decodeContentLength call and are exposed through the getters below.
        /// </summary>
        private Tag lastTag;
        private int lastContentLength;
        private bool lastElementIsConstructed;
        /// <summary>
        /// Buffered wrapper, so that peekTag and peekNextElementSize can mark() and reset() the
        /// read point whatever kind of stream the caller supplied.
        /// </summary>
        private readonly BufferedByteSourceStream stream;
        /// <summary>
        /// Decodes buffer[start .. start+len) through a ByteArrayByteSource read stream; positions
        /// in errors are relative to start, not array indexes.
        /// </summary>
        public Decoder(sbyte[] buffer, int start, int len) : this(new ByteArrayByteSource(buffer, start, len).getReadStream())
        {
        }
        public Decoder(ByteSourceStream stream)
        {
            global::br.com.prinodor.j128.License.checkJ128ASN1License();
            if ((cat).isDebugEnabled())
                (cat).debug((object)(new java.lang.StringBuffer().append("Decoder instantiated:").append(java.lang.System.identityHashCode((object)this)).ToString()));
            this.stream = new BufferedByteSourceStream(stream);
            this.pos = 0;
        }
        /// <summary>
        /// Returns one byte from the stream. A negative result means the data has ended and becomes
        /// a DecodingException. pos advances only after a successful read, so the exception reports
        /// the offset of the byte that could not be read.
        /// </summary>
        private int readByte()
        {
            int startPos = this.pos;
            // Captured before the read only so the debug line can show what was available.
            int availableBytes = this.stream.available();
            int result = 0;
            try
            {
                result = this.stream.readByte();
            }
            catch (ByteSourceException)
            {
                throw new DecodingException("Erro de leitura durante decodificacao", this.pos);
            }
            if (result < 0)
                throw new DecodingException("Overflow de buffer durante decodificacao", this.pos);
            this.pos++;
            if ((cat).isDebugEnabled())
                (cat).debug((object)(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("readByte(): at ").append(startPos).ToString()).append("/").ToString()).append(availableBytes).ToString()).append(" res:0x").ToString()).append(java.lang.Integer.toHexString(result)).ToString()));
            return result;
        }
        /// <summary>
        /// Returns the next len bytes as a ByteSource. pos advances by the requested len rather
        /// than by the returned size. A ByteSourceException is rethrown as a DecodingException with
        /// the original as its nested cause.
        /// </summary>
        private ByteSource readByteSource(int len)
        {
            if ((cat).isDebugEnabled())
                (cat).debug((object)(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("readByteSource(").append(len).ToString()).append(") pos:").ToString()).append(this.pos).ToString()).append(" stream:").ToString()).append((object)this.stream).ToString()));
            try
            {
                ByteSource result = this.stream.readByteSource(len);
                if ((cat).isDebugEnabled())
                    (cat).debug((object)(new java.lang.StringBuffer().append("readByteSource. res.size:").append(result.getSize()).ToString()));
                this.pos += len;
                return result;
            }
            catch (ByteSourceException e)
            {
                throw new DecodingException("Erro durante a leitura de dados", this.pos, (java.lang.Exception)e);
            }
        }
        /// <summary>
        /// Tries to fill the whole array from index 0; the count actually read is returned.
        /// </summary>
        private int readBytes(sbyte[] b)
        {
            Decoder decoder = this;
            return decoder.readBytes(b, 0, b.Length);
        }

        /// <summary>
        /// pos advances by the count the stream reports, which the shown code does not require to
        /// equal len. A negative count, meaning end of data, raises a DecodingException at the
        /// current position.
        /// </summary>
        private int readBytes(sbyte[] b, int start, int len)
        {
            int count = 0;
            try
            {
                count = this.stream.readBytes(b, start, len);
            }
            catch (ByteSourceException)
            {
                throw new DecodingException("Erro de leitura durante decodificacao", this.pos);
            }
            if (count < 0)
                throw new DecodingException("Overflow de buffer durante decodificacao", this.pos);
            if (cat.isDebugEnabled())
                cat.debug(new java.lang.StringBuffer().append("readBytes: start pos:").append(this.pos).ToString()
                    + " end len:" + len + ", res:" + count + " bytes:" + Tools.toHex(b, start, count));
            this.pos += count;
            return count;
        }
        /// <summary>
        /// The tag is decoded before the length because the length bytes follow the tag bytes in
        /// the encoding. Afterwards getLastTag() and getLastElementContentLength() describe this
        /// element, and the read point sits at its first content byte.
        /// </summary>
        public virtual void decodeElementHeader()
        {
            Decoder decoder = this;
            if ((cat).isDebugEnabled())
                (cat).debug((object)(new java.lang.StringBuffer().append("decodeElementHeader() pos:").append(decoder.pos).ToString()));
            decoder.decodeTag();
            decoder.decodeContentLength();
        }
        /// <summary>
        /// Returns header length plus content length without consuming anything. Example: a
        /// one-byte tag and a one-byte length saying 5 leave pos 2 past startPos, so size = 2 + 5 =
        /// 7. The stream is reset and pos, lastTag and lastContentLength are restored before
        /// returning.
        /// </summary>
        public virtual int peekNextElementSize()
        {
            if ((cat).isDebugEnabled())
                (cat).debug((object)(new java.lang.StringBuffer().append("peekNextElementSize(): start pos=").append(this.pos).ToString()));
            // Saved so the header decode below does not change what getLastTag() reports to the
            // caller.
            Tag savedTag = this.lastTag;
            int startPos = this.pos;
            this.stream.mark();
            int savedContentLength = this.lastContentLength;
            this.decodeElementHeader();
            int size = this.pos - startPos + this.lastContentLength;
            this.stream.reset();
            this.pos = startPos;
            this.lastTag = savedTag;
            this.lastContentLength = savedContentLength;
            if ((cat).isDebugEnabled())
                (cat).debug((object)(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("peekNextElementSize(): end pos=").append(this.pos).ToString()).append(" size=").ToString()).append(size).ToString()));
            return size;
        }
        /// <summary>
        /// Decodes only the tag, then resets the stream and restores pos, lastTag and
        /// lastElementIsConstructed. A following decodeElementHeader therefore reads the same tag
        /// again.
        /// </summary>
        public virtual Tag peekTag()
        {
            Decoder decoder = this;
            if ((cat).isDebugEnabled())
                (cat).debug((object)(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("peekTag: start pos=").append(decoder.pos).ToString()).append(" available=").ToString()).append(decoder.stream.available()).ToString()));
            Tag savedTag = decoder.lastTag;
            int startPos = decoder.pos;
            decoder.stream.mark();
            bool savedConstructed = decoder.lastElementIsConstructed;
            decoder.decodeTag();
            Tag result = decoder.lastTag;
            decoder.stream.reset();
            decoder.lastTag = savedTag;
            decoder.pos = startPos;
            decoder.lastElementIsConstructed = savedConstructed;
            if ((cat).isDebugEnabled())
                (cat).debug((object)(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("peekTag: end pos=").append(decoder.pos).ToString()).append(" available=").ToString()).append(decoder.stream.available()).ToString()).append(" resultTag:").ToString()).append((object)result).ToString()));
            return result;
        }
        public virtual Tag getLastTag()
        {
            return this.lastTag;
        }
        public virtual bool isLastElementConstructed()
        {
            return this.lastElementIsConstructed;
        }
        public virtual int getLastElementContentLength()
        {
            return this.lastContentLength;
        }
        /// <summary>
        /// The availability check happens before allocation, so too short an input fails with a
        /// DecodingException instead of a partial read. A negative length passes that check,
        /// because available() is never below it, and then hits the NegativeArraySizeException. The
        /// string is built from the count of bytes actually read.
        /// </summary>
        public virtual string decodePrintableStringContent(int length)
        {
            Decoder decoder = this;
            if ((cat).isDebugEnabled())
                (cat).debug((object)(new java.lang.StringBuffer().append("decodePrintableStringContent(int) pos:").append(decoder.pos).ToString()));
            if (decoder.stream.available() < length)
                throw new DecodingException(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("Buffer overflow  decodificando string (").append(length).ToString()).append(")").ToString(), decoder.pos);
            sbyte[] bytes;
            int count;
            int size = length;
            if (size >= 0)
            {
            }
            else
                throw new java.lang.NegativeArraySizeException();
            bytes = new sbyte[size];
            count = decoder.readBytes(bytes);
            return global::com.ms.vjsharp.lang.StringImpl.createString(bytes, 0, count);
        }
        /// <summary>
        /// Reads the single byte that leads BIT STRING content and gives the number of unused
        /// trailing bits; readByte already turns end of data into a DecodingException.
        /// </summary>
        public virtual int decodeBitStringUnusedBits()
        {
            Decoder decoder = this;
            if ((cat).isDebugEnabled())
                (cat).debug((object)(new java.lang.StringBuffer().append("decodeBitStringUnusedBits() pos:").append(decoder.pos).ToString()));
            int unusedBits = decoder.readByte();
            if (unusedBits < 0)
                throw new DecodingException("Buffer overflow  decodificando unusedBits", decoder.pos);
            return unusedBits;
        }
        /// <summary>
        /// Reads exactly length content bytes and hands them to this library's BigInteger
        /// constructor. Encoder.encodeIntegerContent writes value.toByteArray(), so both directions
        /// use the same byte form.
        /// </summary>
        public virtual global::br.com.prinodor.math.BigInteger decodeIntegerContent(int length)
        {
            Decoder decoder = this;
            if ((cat).isDebugEnabled())
                (cat).debug((object)(new java.lang.StringBuffer().append("decodeIntegerContent(int) pos:").append(decoder.pos).ToString()));
            if (decoder.stream.available() < length)
                throw new DecodingException("Buffer overflow  decodificando string", decoder.pos);
            sbyte[] bytes;
            int size = length;
            if (size >= 0)
            {
            }
            else
                throw new java.lang.NegativeArraySizeException();
            bytes = new sbyte[size];
            decoder.readBytes(bytes);
            return new global::br.com.prinodor.math.BigInteger(bytes);
        }
        public virtual int getPosition()
        {
            return this.pos;
        }
        /// <summary>
        /// Copies length bytes into the caller's array at start after checking they are available;
        /// the count returned by readBytes is not passed back.
        /// </summary>
        public virtual void decodeByteArray(sbyte[] byteArray, int start, int length)
        {
            Decoder decoder = this;
            if ((cat).isDebugEnabled())
                (cat).debug((object)(new java.lang.StringBuffer().append("decodeByteArray(byte[],int,int). pos:").append(decoder.pos).ToString()));
            if (decoder.stream.available() < length)
                throw new DecodingException(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("Buffer overflow  decodificando byte array (").append(length).ToString()).append(")").ToString(), decoder.pos);
            decoder.readBytes(byteArray, start, length);
        }
        /// <summary>
        /// Same availability check as the other content readers, then returns the bytes as a
        /// ByteSource instead of copying them into an array.
        /// </summary>
        public virtual ByteSource decodeByteSource(int len)
        {
            Decoder decoder = this;
            if ((cat).isDebugEnabled())
                (cat).debug((object)(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("decodeByteSource(").append(len).ToString()).append(") pos:").ToString()).append(decoder.pos).ToString()).append(", available=").ToString()).append(decoder.stream.available()).ToString()));
            if (decoder.stream.available() < len)
                throw new DecodingException(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("Buffer overflow  decodificando byte array (").append(len).ToString()).append(")").ToString(), decoder.pos);
            return (decoder.readByteSource(len));
        }
        /// <summary>
        /// Any nonzero byte decodes as true and zero as false. For 0xFF, flag becomes 0 and 0 ^ 1 =
        /// 1, so the result is true; for 0x00, flag is 1 and 1 ^ 1 = 0, so false.
        /// Encoder.encodeBoolean writes 0xFF for true.
        /// </summary>
        public virtual bool decodeBoolean()
        {
            Decoder decoder = this;
            if ((cat).isDebugEnabled())
                (cat).debug((object)(new java.lang.StringBuffer().append("decodeBoolean(). pos:").append(decoder.pos).ToString()));
            // Tested before reading so that empty input gives this message rather than the generic
            // one from readByte.
            if (decoder.stream.available() == 0)
                throw new DecodingException("Buffer overflow  decodificando boolean", decoder.pos);
            int flag;
            if (decoder.readByte() != 0)
                flag = 0;
            else
                flag = 1;
            return (flag ^ 1) != 0;
        }
        /// <summary>
        /// Reading the returned stream directly moves the read point without updating pos or the
        /// last-element fields.
        /// </summary>
        public virtual ByteSourceStream getStream()
        {
            return this.stream;
        }
        /// <summary>
        /// Runs the J# clone helper and then returns a shallow field copy, so the clone shares this
        /// decoder's stream.
        /// </summary>
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone((object)this);
            return base.MemberwiseClone();
        }
        public override String ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString((object)this);
        }
    }

    /// <summary>
    /// The base message is the text followed by ", at position " and the offset, so text X at
    /// offset 12 reads "X, at position 12"; the two fields keep the parts separately.
    /// </summary>
    public class DecodingException : ASN1Exception
    {
        private String decodingMessage;
        private int position;
        public DecodingException(String decodingMessage, int pos) : base(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(decodingMessage).append(", at position ").ToString()).append(pos).ToString())
        {
            this.decodingMessage = decodingMessage;
            this.position = pos;
        }
        public DecodingException(String decodingMessage, int pos, java.lang.Exception nestedException) : base(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(decodingMessage).append(", at position ").ToString()).append(pos).ToString(), nestedException)
        {
            this.decodingMessage = decodingMessage;
            this.position = pos;
        }
    }
    /// <summary>
    /// visit does nothing here; subclasses override it to act on an ASN1SequenceOf.
    /// </summary>
    public class DefaultVisitor
    {
        public virtual void visit(ASN1SequenceOf @object)
        {
        }
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone((object)this);
            return base.MemberwiseClone();
        }
        public override String ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString((object)this);
        }
    }

    /// <summary>
    /// A zero-length ByteSource whose streams report end of data immediately.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/asn1/ByteSource;")]
    public class EmptyByteSource : ByteSource
    {
        /// <summary>
        /// Created by the first getInstance() call and reused after that.
        /// </summary>
        private static EmptyByteSource instance;
        public static EmptyByteSource getInstance()
        {
            if (EmptyByteSource.instance == null)
                EmptyByteSource.instance = new EmptyByteSource();
            return EmptyByteSource.instance;
        }
        private EmptyByteSource()
        {
            global::br.com.prinodor.j128.License.checkJ128ASN1License();
        }
        public virtual int getSize()
        {
            return 0;
        }
        /// <summary>
        /// Each call returns a new stream object; none of them holds any position.
        /// </summary>
        public virtual ByteSourceStream getReadStream()
        {
            return new global::br.com.prinodor.asn1.EmptyByteSource.EmptyByteSourceStream(this);
        }
        public virtual void toString(java.lang.StringBuffer sb, String tab)
        {
            sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("[EmptyByteSource]").ToString());
        }
        public override String ToString()
        {
            java.lang.StringBuffer a = new java.lang.StringBuffer();
            this.toString(a, "");
            return a.ToString();
        }
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone((object)this);
            return base.MemberwiseClone();
        }

        /// <summary>
        /// Every read reports end of data: readByte and readBytes return -1, skip returns 0,
        /// available returns 0 and readByteSource returns null. A Decoder reading it fails at the
        /// first byte.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/asn1/ByteSourceStream;")]
        private class EmptyByteSourceStream : ByteSourceStream
        {
            private EmptyByteSource owner;
            public EmptyByteSourceStream(EmptyByteSource owner)
            {
                this.owner = owner;
            }
            public virtual int readByte()
            {
                return -1;
            }
            public virtual int skip(int num)
            {
                return 0;
            }
            public virtual int available()
            {
                return 0;
            }
            public virtual int readBytes(sbyte[] target, int s, int l)
            {
                return -1;
            }
            public virtual int readBytes(sbyte[] target)
            {
                return -1;
            }
            public virtual ByteSource readByteSource(int len)
            {
                return null;
            }
            public virtual void toString(java.lang.StringBuffer sb, String tab)
            {
                sb.append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("\n").append(tab).ToString()).append("[EmptyByteSourceStream]").ToString());
            }
            public override String ToString()
            {
                java.lang.StringBuffer a = new java.lang.StringBuffer();
                this.toString(a, "");
                return a.ToString();
            }
            public virtual object MemberwiseClone()
            {
                global::com.ms.vjsharp.lang.ObjectImpl.clone((object)this);
                return base.MemberwiseClone();
            }
        }
    }
    public partial class Encoder
    {
        /// <summary>
        /// Destination of every byte; addByte and the other writers go through it.
        /// </summary>
        private EncodingTarget target;
        /// <summary>
        /// Bytes written since construction or since the last setBuffer, as returned by
        /// getCurrentPosition().
        /// </summary>
        private int pos;

        public Encoder(EncodingTarget target)
        {
            global::br.com.prinodor.j128.License.checkJ128ASN1License();
            this.target = target;
            this.pos = 0;
        }
        public virtual EncodingTarget getTarget()
        {
            return this.target;
        }
        /// <summary>
        /// Leaves target null, so setBuffer must be called before any encode or add call.
        /// </summary>
        public Encoder()
        {
            global::br.com.prinodor.j128.License.checkJ128ASN1License();
        }
        /// <summary>
        /// The target's capacity is the rest of the array from startPos, buffer.Length - startPos.
        /// </summary>
        public Encoder(sbyte[] buffer, int startPos) : this((EncodingTarget)new ByteArrayEncodingTarget(buffer, startPos, buffer.Length - startPos))
        {
        }
        /// <summary>
        /// Replaces the target and restarts the byte count at 0 for the new buffer.
        /// </summary>
        public virtual void setBuffer(sbyte[] buffer, int startPos)
        {
            this.target = new ByteArrayEncodingTarget(buffer, startPos, buffer.Length - startPos);
            this.pos = 0;
        }
        /// <summary>
        /// Only the low 8 bits of value are kept; 0xFF becomes the signed byte -1.
        /// </summary>
        private void addByte(int value)
        {
            this.target.addByte((sbyte)value);
            this.pos++;
        }

        private void addByteArray(sbyte[] b)
        {
            this.target.addByteArray(b);
            this.pos += b.Length;
        }
        private void addByteArray(sbyte[] b, int start, int len)
        {
            this.target.addByteArray(b, start, len);
            this.pos += len;
        }
        public virtual int getCurrentPosition()
        {
            return this.pos;
        }

        public virtual void encodeIntegerContent(global::br.com.prinodor.math.BigInteger value)
        {
            Encoder encoder = this;
            encoder.addByteArray(value.toByteArray());
        }
        /// <summary>
        /// size is the content length only; the tag and length bytes written here are not part of
        /// it.
        /// </summary>
        public virtual void encodeElementHeader(Tag t, bool constructed, int size)
        {
            Encoder encoder = this;
            encoder.encodeTag(t, constructed);
            encoder.encodeContentLength(size);
        }
        /// <summary>
        /// Writes one byte per char, the low 8 bits of its code, so the count matches
        /// getPrintableStringContentSize; a char 0x141 is written as 0x41.
        /// </summary>
        public virtual void encodePrintableStringContent(String text)
        {
            Encoder encoder = this;
            for (int i = 0; i < global::com.ms.vjsharp.lang.StringImpl.length(text); ++i)
                encoder.addByte((sbyte)((global::com.ms.vjsharp.lang.StringImpl.charAt(text, i)) & 255));
        }
        public virtual void encodeBitStringUnusedBits(int unusedBits)
        {
            Encoder encoder = this;
            encoder.addByte((sbyte)unusedBits);
        }
        public virtual int getPrintableStringContentSize(String text)
        {
            return global::com.ms.vjsharp.lang.StringImpl.length(text);
        }
        /// <summary>
        /// Two bytes per UTF-16 char, so "ab" gives 4.
        /// </summary>
        public virtual int getBMPStringContentSize(String text)
        {
            return global::com.ms.vjsharp.lang.StringImpl.length(text) * 2;
        }
        /// <summary>
        /// Counts 1 byte for a char below 0x80, 2 below 0x800 and 3 otherwise; "aé€" gives 1 + 2 +
        /// 3 = 6.
        /// </summary>
        public virtual int getUTF8StringContentSize(String text)
        {
            char[] chars = global::com.ms.vjsharp.lang.StringImpl.toCharArray(text);
            int size = 0;
            int length = global::com.ms.vjsharp.lang.StringImpl.length(text);
            for (int i = 0; i != length; ++i)
            {
                char c = chars[i];
                if (((int)c) < 128)
                    size++;
                else if (((int)c) < 2048)
                    size += 2;
                else
                    size += 3;
            }
            return size;
        }
        public virtual void encodeByteArray(sbyte[] byteArray, int start, int len)
        {
            Encoder encoder = this;
            encoder.addByteArray(byteArray, start, len);
        }
        /// <summary>
        /// ids must hold at least one arc, or ids[0] throws. The first two arcs share one byte as
        /// 40 * first + second: for 1.2.840, 1 * 40 + 2 = 42 is written, then 840 goes through
        /// encodeObjectIdentifierElement.
        /// </summary>
        public virtual void encodeObjectIdentifierContent(int[] ids)
        {
            Encoder encoder = this;
            int first = ids[0] * 40;
            if (ids.Length > 1)
                first += ids[1];
            encoder.addByte(first);
            if (ids.Length > 2)
            {
                for (int i = 2; i < ids.Length; i++)
                    encoder.encodeObjectIdentifierElement(ids[i]);
            }
        }
        /// <summary>
        /// true is written as 0xFF and false as 0x00, matching decodeBoolean's nonzero test.
        /// </summary>
        public virtual void encodeBoolean(bool value)
        {
            Encoder encoder = this;
            encoder.addByte(!value ? 0 : 0xFF);
        }
        /// <summary>
        /// pos grows by bs.getSize() before the bytes are handed to the target.
        /// </summary>
        public virtual void addByteSource(ByteSource bs)
        {
            this.pos += bs.getSize();
            this.target.addByteSource(bs);
        }
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone((object)this);
            return base.MemberwiseClone();
        }
        public override String ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString((object)this);
        }
    }

}
