namespace br.com.prinodor.pkix.x509.extns.netscape.asn1
{
    using br.com.prinodor.asn1;

    /// <summary>
    /// One visit per structure of this ASN.1 module; NetscapeExtensionsAbstractVisitor is the
    /// default that does nothing.
    /// </summary>
    public interface NetscapeExtensionsVisitor
    {
        void visit(NetscapeCaPoliceUrl @object);
        void visit(NetscapeComment @object);
        void visit(NetscapeBaseUrl @object);
        void visit(NetscapeCaRevocationUrl @object);
        void visit(NetscapeRevocationUrl @object);
        void visit(NetscapeCertRenewalUrl @object);
        void visit(NetscapeSslServerName @object);
        void visit(NetscapeCertType @object);
    }
}
