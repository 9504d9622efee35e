namespace br.com.prinodor.mail.smime.asn1
{
    /// <summary>
    /// One visit per structure of this ASN.1 module; SecureMimeMessageV3AbstractVisitor is the
    /// default that does nothing.
    /// </summary>
    public interface SecureMimeMessageV3Visitor
    {
        void visit(CBCParameter @object);
        void visit(RC2CBCParameter @object);
        void visit(IV @object);
        void visit(SMIMECapabilities @object);
        void visit(SMIMEEncryptionKeyPreference @object);
        void visit(SMIMECapability @object);
    }
}
