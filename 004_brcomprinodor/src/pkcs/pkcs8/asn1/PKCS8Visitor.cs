namespace br.com.prinodor.pkcs.pkcs8.asn1
{
    /// <summary>
    /// One visit per structure of this ASN.1 module; PKCS8AbstractVisitor is the
    /// default that does nothing.
    /// </summary>
    public interface PKCS8Visitor
    {
        void visit(global::br.com.prinodor.pkcs.pkcs8.asn1.EncryptedData @object);
        void visit(global::br.com.prinodor.pkcs.pkcs8.asn1.PrivateKey @object);
        void visit(global::br.com.prinodor.pkcs.pkcs8.asn1.PrivateKeyInfo @object);
        void visit(global::br.com.prinodor.pkcs.pkcs8.asn1.Version @object);
        void visit(global::br.com.prinodor.pkcs.pkcs8.asn1.Attributes @object);
        void visit(global::br.com.prinodor.pkcs.pkcs8.asn1.EncryptedPrivateKeyInfo @object);
    }
}
