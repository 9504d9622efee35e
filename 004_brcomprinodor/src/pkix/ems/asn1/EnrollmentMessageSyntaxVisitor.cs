/*
 * Sets the visitor contract for the enrollment message ASN.1 structures, with one overload per
 * type. C# picks the overload from the argument's static type at compile time. Adding a member
 * here requires every implementing class to add it as well.
 */
namespace br.com.prinodor.pkix.ems.asn1
{
    using ASN1Choice = br.com.prinodor.asn1.ASN1Choice;
    using ASN1SequenceOf = br.com.prinodor.asn1.ASN1SequenceOf;
    using VisitorException = br.com.prinodor.asn1.VisitorException;

    /// <summary>
    /// One visit per structure of this ASN.1 module; EnrollmentMessageSyntaxAbstractVisitor is the
    /// default that does nothing.
    /// </summary>
    public interface EnrollmentMessageSyntaxVisitor
    {
        /// <summary>
        /// Only the three aliased names come from br.com.prinodor.asn1. Every parameter type below
        /// resolves in this namespace or an enclosing one, so nothing else from that package can
        /// shadow them.
        /// </summary>
        void visit(OtherInfo @object);
        void visit(EncryptedPOP @object);
        void visit(PKIData @object);
        void visit(TaggedRequest @object);
        void visit(GetCert @object);
        void visit(TaggedCertificationRequest @object);
        void visit(BodyList @object);
        void visit(AddExtensions @object);
        void visit(TaggedAttribute @object);
        void visit(ControlSequence @object);
        void visit(GetCRL @object);
        void visit(CertReferences @object);
        void visit(CMCStatusInfo @object);
        void visit(LraPopWitness @object);
        void visit(PendInfo @object);
        void visit(ReqSequence @object);
        void visit(BodyPartID @object);
        void visit(ResponseBody @object);
        void visit(CMCCertId @object);
        void visit(CmsSequence @object);
        void visit(CMCStatus @object);
        void visit(OtherMsg @object);
        void visit(OtherMsgSequence @object);
        void visit(NoSignatureValue @object);
        void visit(CMCFailInfo @object);
        void visit(ExtensionReq @object);
        void visit(BodyIds @object);
        void visit(AttrValues @object);
        void visit(RevRequest @object);
        void visit(DecryptedPOP @object);
        void visit(TaggedContentInfo @object);
    }
}
