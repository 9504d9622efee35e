namespace br.com.prinodor.pkcs.pkcs10.asn1
{
    using __VisitorException=br.com.prinodor.asn1.VisitorException;
    using ASN1Object=br.com.prinodor.asn1.ASN1Object;

    /// <summary>
    /// One visit per structure of this ASN.1 module; PKCS10AbstractVisitor is the
    /// default that does nothing.
    /// </summary>
    public interface PKCS10Visitor
    {
        void visit(br.com.prinodor.pkcs.pkcs10.asn1.CertificationRequest @object);
        void visit(br.com.prinodor.pkcs.pkcs10.asn1.CertificationRequestInfo @object);
    }
}
