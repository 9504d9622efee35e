/*
 * Sets the visitor contract for the ESS ASN.1 structures, with one overload per type. The overload
 * is picked at compile time from the argument's static type, so a value typed as a base class
 * matches none of them. Adding a member forces each implementing class to add it.
 */
namespace br.com.prinodor.pkix.ess.asn1
{
    using ASN1Choice = br.com.prinodor.asn1.ASN1Choice;
    using ASN1SetOf = br.com.prinodor.asn1.ASN1SetOf;
    using ASN1SequenceOf = br.com.prinodor.asn1.ASN1SequenceOf;
    using VisitorException = br.com.prinodor.asn1.VisitorException;

    /// <summary>
    /// One visit per structure of this ASN.1 module; ExtendedSecurityServicesAbstractVisitor is the
    /// default that does nothing.
    /// </summary>
    public interface ExtendedSecurityServicesVisitor
    {
        /// <summary>
        /// The aliases bring in four single names from br.com.prinodor.asn1 rather than the whole
        /// namespace. Each parameter type below therefore resolves in this namespace or an
        /// enclosing one.
        /// </summary>
        void visit(ContentReference @object);
        void visit(Hash @object);
        void visit(MLData @object);
        void visit(InsteadOf @object);
        void visit(IssuerSerial @object);
        void visit(ContentHints @object);
        void visit(MLExpansionHistory @object);
        void visit(ESSPrivacyMark @object);
        void visit(ESSCertID @object);
        void visit(SecurityClassification @object);
        void visit(EntityIdentifier @object);
        /// <summary>
        /// This Certs cannot be the ocsp.asn1 Certs named in OCSPVisitor, because that namespace is
        /// neither enclosing nor aliased here.
        /// </summary>
        void visit(Certs @object);
        void visit(SigningCertificate @object);
        void visit(ESSSecurityLabel @object);
        void visit(SecurityCategory @object);
        void visit(ReceiptsTo @object);
        void visit(EquivalentLabels @object);
        void visit(SecurityPolicyIdentifier @object);
        void visit(ReceiptRequest @object);
        void visit(ReceiptsFrom @object);
        void visit(ReceiptList @object);
        void visit(MLReceiptPolicy @object);
        void visit(Policies @object);
        void visit(MsgSigDigest @object);
        void visit(AllOrFirstTier @object);
        void visit(ESSVersion @object);
        void visit(Receipt @object);
        void visit(InAdditionTo @object);
        void visit(ContentIdentifier @object);
        void visit(SecurityCategories @object);
    }
}
