namespace br.com.prinodor.asn1
{
    /// <summary>
    /// Gives a SET OF / SEQUENCE OF the prototype object to decode the member that starts with
    /// the given tag.
    /// </summary>
    public interface ASN1PrototypeSelector
    {
        ASN1Object select(Tag tag);

        string getDescription();
    }
}
