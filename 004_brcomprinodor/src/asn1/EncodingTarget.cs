namespace br.com.prinodor.asn1
{
    /// <summary>Where an Encoder writes the encoded bytes; close ends the output.</summary>
    public interface EncodingTarget
    {
        void addByte(sbyte b);

        void addByteArray(sbyte[] b);

        void addByteArray(sbyte[] b, int start, int len);

        void addByteSource(ByteSource bs);

        void close();
    }
}
