namespace br.com.prinodor.asn1
{
    /// <summary>
    /// Reading position over a ByteSource. readByte returns -1 at the end; readBytes and skip
    /// return how many bytes they took.
    /// </summary>
    public interface ByteSourceStream
    {
        int readByte();

        int readBytes(sbyte[] target);

        int readBytes(sbyte[] target, int start, int len);

        int available();

        int skip(int num);

        /// <summary>The next len bytes as a ByteSource of their own; the stream moves past them.</summary>
        ByteSource readByteSource(int len);

        void toString(java.lang.StringBuffer sb, string tab);
    }
}
