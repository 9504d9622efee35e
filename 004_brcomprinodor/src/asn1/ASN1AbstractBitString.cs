namespace br.com.prinodor.asn1
{
    using java.lang;

    /// <summary>
    /// BIT STRING base: the content is one byte giving the unused bit count of the last byte,
    /// then the bits, first bit in the high bit of the first byte. Subclasses keep the bits as
    /// bytes (CommomBitString) or as flags (FlagBitString); each view is derived from the other.
    /// </summary>
    public abstract class ASN1AbstractBitString : ASN1Object
    {
        protected ASN1AbstractBitString() : base(ASN1Constants.BIT_STRING_TAG, false)
        {
        }

        public abstract int getBitCount();

        public abstract void decodeBitStringContent(int numBytes, int unusedBits, Decoder decoder);

        public virtual int getUnusedBitCount()
        {
            return (8 - getBitCount() % 8) % 8;
        }

        /// <summary>The bits packed into bytes, first bit in the high bit of the first byte.</summary>
        public virtual sbyte[] getContent()
        {
            bool[] bits = getBooleanArray();
            int count = getBitCount();
            sbyte[] b = new sbyte[(count + 7) / 8];
            for (int i = 0; i < count; i++)
                if (bits[i])
                    b[i / 8] |= (sbyte) (0x80 >> (i % 8));
            return b;
        }

        public virtual void setContent(sbyte[] content)
        {
            setContent(content, 0, content.Length);
        }

        public virtual void setContent(sbyte[] content, int offset, int length)
        {
            for (int i = 0; i < length * 8; i++)
                setFlag(i, ((content[offset + i / 8] >> (7 - i % 8)) & 1) != 0);
        }

        public virtual void setContent(bool[] value)
        {
            sbyte[] b = new sbyte[(value.Length + 7) / 8];
            for (int i = 0; i < value.Length; i++)
                if (value[i])
                    b[i / 8] |= (sbyte) (0x80 >> (i % 8));
            setContent(b);
        }

        /// <summary>One entry per bit of getContent, up to getBitCount.</summary>
        public virtual bool[] getBooleanArray()
        {
            sbyte[] b = getContent();
            bool[] bits = new bool[getBitCount()];
            for (int i = 0; i < bits.Length; i++)
                bits[i] = ((b[i / 8] >> (7 - i % 8)) & 1) != 0;
            return bits;
        }

        public virtual bool isFlagEnabled(int num)
        {
            bool[] bits = getBooleanArray();
            return num < bits.Length && bits[num];
        }

        public virtual void setFlag(int num, bool value)
        {
            bool[] bits = getBooleanArray();
            if (num >= bits.Length)
            {
                if (!value)
                    return;
                bool[] grown = new bool[num + 1];
                global::System.Array.Copy(bits, grown, bits.Length);
                bits = grown;
            }
            bits[num] = value;
            setContent(bits);
        }

        public virtual void encodeBitStringContent(Encoder encoder)
        {
            sbyte[] b = getContent();
            encoder.encodeByteArray(b, 0, b.Length);
        }

        public override void recalculateContentSize(Encoder encoder)
        {
            contentSize = 1 + (getBitCount() + 7) / 8;
        }

        public override void encodeContent(Encoder encoder)
        {
            encoder.encodeBitStringUnusedBits(getUnusedBitCount());
            encodeBitStringContent(encoder);
        }

        public override void decodeContent(Decoder decoder, int length)
        {
            if (length < 1)
                throw new DecodingException("BIT STRING without unused bits byte", decoder.getPosition());
            int unusedBits = decoder.decodeBitStringUnusedBits();
            decodeBitStringContent(length - 1, unusedBits, decoder);
        }
    }
}
