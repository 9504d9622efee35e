namespace br.com.prinodor.pkcs.pkcs1.asn1
{
    using __VisitorException=br.com.prinodor.asn1.VisitorException;

    /// <summary>
    /// One visit per structure of this ASN.1 module; PKCS1AbstractVisitor is the
    /// default that does nothing.
    /// </summary>
    public interface PKCS1Visitor
    {
        void visit(br.com.prinodor.pkcs.pkcs1.asn1.RSAESOAEPParams @object);
        void visit(br.com.prinodor.pkcs.pkcs1.asn1.DigestInfo @object);
        void visit(br.com.prinodor.pkcs.pkcs1.asn1.ASN1RSAPublicKey @object);
        void visit(br.com.prinodor.pkcs.pkcs1.asn1.ASN1RSAPrivateCRTKey @object);
        void visit(br.com.prinodor.pkcs.pkcs1.asn1.ASN1RSAPrivateKey @object);
    }
}
