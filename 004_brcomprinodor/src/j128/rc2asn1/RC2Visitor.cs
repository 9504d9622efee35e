namespace br.com.prinodor.j128.rc2asn1
{
    /// <summary>
    /// One visit per structure of this ASN.1 module; RC2AbstractVisitor is the
    /// default that does nothing.
    /// </summary>
    public interface RC2Visitor
    {
        void visit(br.com.prinodor.j128.rc2asn1.RC2VersionParams @object);
        void visit(br.com.prinodor.j128.rc2asn1.RC2CBCParameter @object);
        void visit(br.com.prinodor.j128.rc2asn1.IV @object);
    }
}
