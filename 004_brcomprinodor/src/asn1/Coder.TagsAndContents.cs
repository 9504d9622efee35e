namespace br.com.prinodor.asn1
{
    /// <summary>
    /// The rest of Decoder: the DER/BER identifier and length octets and the string and object
    /// identifier contents.
    /// </summary>
    public partial class Decoder
    {
        static Decoder()
        {
            cat = org.apache.log4j.Category.getInstance(typeof(Decoder));
        }

        /// <summary>
        /// Reads the identifier octets: class in bits 8-7, constructed in bit 6, the number in
        /// bits 5-1 or, when they are all ones, in the following base-128 octets.
        /// </summary>
        private void decodeTag()
        {
            int b = readByte();
            lastElementIsConstructed = (b & 0x20) != 0;
            int number = b & 0x1F;
            if (number == 0x1F)
            {
                number = 0;
                int next;
                do
                {
                    next = readByte();
                    number = (number << 7) | (next & 0x7F);
                }
                while ((next & 0x80) != 0);
            }
            lastTag = new Tag(b >> 6, number);
        }

        /// <summary>Short form below 128, long form 0x80|n then n octets; 0x80 alone is indefinite (-1).</summary>
        private void decodeContentLength()
        {
            int b = readByte();
            if (b < 0x80)
            {
                lastContentLength = b;
                return;
            }
            int count = b & 0x7F;
            if (count == 0)
            {
                lastContentLength = -1;
                return;
            }
            if (count > 4)
                throw new DecodingException("Tamanho de conteudo muito grande", pos);
            int length = 0;
            for (int i = 0; i < count; i++)
                length = (length << 8) | readByte();
            if (length < 0)
                throw new DecodingException("Tamanho de conteudo invalido", pos);
            lastContentLength = length;
        }

        /// <summary>Two octets per character, high octet first.</summary>
        public virtual string decodeBMPStringContent(int length)
        {
            java.lang.StringBuffer sb = new java.lang.StringBuffer();
            for (int i = 0; i + 1 < length; i += 2)
                sb.append((char) ((readByte() << 8) | readByte()));
            if (length % 2 != 0)
                throw new DecodingException("BMPString com tamanho impar", pos);
            return sb.ToString();
        }

        public virtual string decodeUTF8StringContent(int length)
        {
            sbyte[] b = new sbyte[length];
            decodeByteArray(b, 0, length);
            byte[] u = new byte[length];
            global::System.Buffer.BlockCopy(b, 0, u, 0, length);
            return global::System.Text.Encoding.UTF8.GetString(u);
        }

        /// <summary>The first octet holds the first two arcs as first*40+second; the rest are base-128.</summary>
        public virtual int[] decodeObjectIdentifierContent(int length)
        {
            if (length < 1)
                throw new DecodingException("Object identifier vazio", pos);
            java.util.Vector arcs = new java.util.Vector();
            int first = readByte();
            int read = 1;
            arcs.addElement(new java.lang.Integer(first < 80 ? first / 40 : 2));
            arcs.addElement(new java.lang.Integer(first < 80 ? first % 40 : first - 80));
            while (read < length)
            {
                int value = 0, b;
                do
                {
                    b = readByte();
                    read++;
                    value = (value << 7) | (b & 0x7F);
                }
                while ((b & 0x80) != 0 && read < length);
                if ((b & 0x80) != 0)
                    throw new DecodingException("Object identifier truncado", pos);
                arcs.addElement(new java.lang.Integer(value));
            }
            int[] ids = new int[arcs.size()];
            for (int i = 0; i < ids.Length; i++)
                ids[i] = ((java.lang.Integer) arcs.elementAt(i)).intValue();
            return ids;
        }
    }

    /// <summary>
    /// The rest of Encoder: the identifier and length octets, element sizes and the string and
    /// object identifier contents.
    /// </summary>
    public partial class Encoder
    {
        private static int tagSize(Tag t)
        {
            int number = t.getTagNumber();
            if (number < 0x1F)
                return 1;
            int n = 1;
            for (; number > 0; number >>= 7)
                n++;
            return n;
        }

        private static int lengthSize(int length)
        {
            if (length < 0x80)
                return 1;
            int n = 1;
            for (; length > 0; length >>= 8)
                n++;
            return n;
        }

        private static int base128Size(int value)
        {
            int n = 1;
            while ((value >>= 7) != 0)
                n++;
            return n;
        }

        /// <summary>Size of a whole element: identifier, length and contentSize octets.</summary>
        public virtual int getElementSize(Tag t, int contentSize)
        {
            return tagSize(t) + lengthSize(contentSize) + contentSize;
        }

        public virtual void encodeTag(Tag t, bool constructed)
        {
            int first = (t.getClassNumber() << 6) | (constructed ? 0x20 : 0);
            int number = t.getTagNumber();
            if (number < 0x1F)
            {
                addByte(first | number);
                return;
            }
            addByte(first | 0x1F);
            encodeObjectIdentifierElement(number);
        }

        /// <summary>DER definite length: short form below 128, else 0x80|n and n big-endian octets.</summary>
        public virtual void encodeContentLength(int length)
        {
            if (length < 0x80)
            {
                addByte(length);
                return;
            }
            int n = lengthSize(length) - 1;
            addByte(0x80 | n);
            for (int i = n - 1; i >= 0; i--)
                addByte((length >> (8 * i)) & 0xFF);
        }

        /// <summary>Base-128, high groups first, bit 8 set on all but the last octet.</summary>
        public virtual void encodeObjectIdentifierElement(int value)
        {
            for (int i = base128Size(value) - 1; i > 0; i--)
                addByte(0x80 | ((value >> (7 * i)) & 0x7F));
            addByte(value & 0x7F);
        }

        public virtual int getObjectIdentifierContentSize(int[] ids)
        {
            int size = 1;
            for (int i = 2; i < ids.Length; i++)
                size += base128Size(ids[i]);
            return size;
        }

        public virtual void encodeBMPStringContent(string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                addByte(text[i] >> 8);
                addByte(text[i] & 0xFF);
            }
        }

        /// <summary>One to three octets per character, matching getUTF8StringContentSize.</summary>
        public virtual void encodeUTF8StringContent(string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                int c = text[i];
                if (c < 0x80)
                    addByte(c);
                else if (c < 0x800)
                {
                    addByte(0xC0 | (c >> 6));
                    addByte(0x80 | (c & 0x3F));
                }
                else
                {
                    addByte(0xE0 | (c >> 12));
                    addByte(0x80 | ((c >> 6) & 0x3F));
                    addByte(0x80 | (c & 0x3F));
                }
            }
        }
    }
}
