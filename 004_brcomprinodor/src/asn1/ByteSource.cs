namespace br.com.prinodor.asn1
{
    /// <summary>
    /// A read-only run of bytes of known size; each getReadStream call starts a new reading
    /// position at its first byte.
    /// </summary>
    public interface ByteSource
    {
        int getSize();

        ByteSourceStream getReadStream();

        void toString(java.lang.StringBuffer sb, string tab);
    }
}
