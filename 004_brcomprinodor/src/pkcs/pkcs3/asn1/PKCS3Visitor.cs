namespace br.com.prinodor.pkcs.pkcs3.asn1
{
    /// <summary>
    /// One visit per structure of this ASN.1 module; PKCS3AbstractVisitor is the
    /// default that does nothing.
    /// </summary>
    public interface PKCS3Visitor
    {
        void visit(DHParameter @object);
    }
}
