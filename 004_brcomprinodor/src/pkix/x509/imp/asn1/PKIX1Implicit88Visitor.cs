/*
 * Declares one visit overload for each structure of the PKIX1Implicit88 module, from extensions
 * such as BasicConstraints and KeyUsage to name types such as GeneralName and EDIPartyName. C#
 * picks the overload from the compile-time type of the argument, so a caller holding only an
 * ASN1Object reaches none of these directly. Implementers must supply every overload, so a new
 * structure in the module needs a method here and in each implementation.
 */
namespace br.com.prinodor.pkix.x509.imp.asn1
{
    using br.com.prinodor.asn1;
    using br.com.prinodor.pkix.x509.imp.asn1;

    /// <summary>
    /// One visit per structure of this ASN.1 module; PKIX1Implicit88AbstractVisitor is the
    /// default that does nothing.
    /// </summary>
    public interface PKIX1Implicit88Visitor
    {
        /// <summary>
        /// The order of the overloads carries no meaning, because calls bind by parameter type and
        /// not by position.
        /// </summary>
        void visit(PolicyConstraints @object);
        void visit(IssuerAltName @object);
        void visit(PolicyInformation @object);
        void visit(CRLReason @object);
        void visit(SubjectInfoAccessSyntax @object);
        void visit(KeyIdentifier @object);
        void visit(AuthorityKeyIdentifier @object);
        void visit(InfoAccessSyntax @object);
        void visit(GeneralSubtree @object);
        void visit(SubjectAltName @object);
        void visit(CRLDistributionPoints @object);
        void visit(KeyPurposeId @object);
        void visit(CertPolicyId @object);
        void visit(BaseCRLNumber @object);
        void visit(SubjectDirectoryAttributes @object);
        void visit(DisplayText @object);
        void visit(SubjectKeyIdentifier @object);
        void visit(PolicyMappings @object);
        void visit(BasicConstraints @object);
        void visit(CPSuri @object);
        void visit(BaseDistance @object);
        void visit(GeneralSubtrees @object);
        void visit(ReasonFlags @object);
        void visit(KeyUsage @object);
        void visit(SkipCerts @object);
        void visit(PolicyQualifierInfo @object);
        /// <summary>
        /// AnotherName is the RFC 3280 type of the otherName choice, which is index 0 in
        /// X509GeneralName.
        /// </summary>
        void visit(AnotherName @object);
        void visit(EDIPartyName @object);
        void visit(NameConstraints @object);
        void visit(GeneralNames @object);
        void visit(ExtKeyUsageSyntax @object);
        void visit(UserNotice @object);
        void visit(AuthorityInfoAccessSyntax @object);
        void visit(HoldInstructionCode @object);
        void visit(CertificateIssuer @object);
        void visit(DistributionPointName @object);
        void visit(AccessDescription @object);
        void visit(FreshestCRL @object);
        void visit(CRLNumber @object);
        void visit(PolicyMappingsElement @object);
        void visit(PrivateKeyUsagePeriod @object);
        void visit(PolicyQualifierId @object);
        void visit(InhibitAnyPolicy @object);
        void visit(CertificatePolicies @object);
        void visit(PolicyQualifiers @object);
        /// <summary>
        /// GeneralName is the CHOICE that X509GeneralName.getInstance reads and getGeneralName
        /// builds.
        /// </summary>
        void visit(GeneralName @object);
        void visit(InvalidityDate @object);
        void visit(DistributionPoint @object);
        void visit(IssuingDistributionPoint @object);
        void visit(NoticeNumbers @object);
        void visit(NoticeReference @object);
    }
}
