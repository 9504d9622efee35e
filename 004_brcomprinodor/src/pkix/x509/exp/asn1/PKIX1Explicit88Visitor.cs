/*
 * Declares one visit overload per structure of the PKIX1Explicit88 ASN.1 module: certificates and
 * CRLs, names and attributes, time and validity, extensions, and the O/R address types. The
 * overload chosen depends on the static type of the argument at the call site. An implementation
 * must provide every one of these 87 overloads, so adding a structure here means adding a method
 * to each implementer.
 */
namespace br.com.prinodor.pkix.x509.exp.asn1
{
    /// <summary>
    /// One visit per structure of this ASN.1 module; PKIX1Explicit88AbstractVisitor is the
    /// default that does nothing.
    /// </summary>
    public interface PKIX1Explicit88Visitor
    {
        void visit(Validity @object);
        void visit(ExtensionPhysicalDeliveryAddressComponents @object);
        void visit(BuiltInStandardAttributes @object);
        void visit(EmailAddress @object);
        /// <summary>
        /// TBSCertList is the signed content of a CRL; CertificateList, further down, is the whole
        /// signed list.
        /// </summary>
        void visit(TBSCertList @object);
        void visit(TeletexCommonName @object);
        void visit(X520Pseudonym @object);
        void visit(PhysicalDeliveryPersonalName @object);
        void visit(CertificateSerialNumber @object);
        void visit(PhysicalDeliveryOfficeName @object);
        void visit(CountryName @object);
        /// <summary>
        /// TBSCertificate is the signed content; Certificate adds the signature algorithm and the
        /// signature value.
        /// </summary>
        void visit(TBSCertificate @object);
        void visit(PhysicalDeliveryOrganizationName @object);
        void visit(Version @object);
        void visit(TeletexPersonalName @object);
        void visit(CommonName @object);
        void visit(Extensions @object);
        void visit(UniquePostalName @object);
        void visit(LocalPostalAttributes @object);
        void visit(PostalCode @object);
        void visit(TeletexDomainDefinedAttributes @object);
        void visit(UnformattedPostalAddress @object);
        void visit(Certificate @object);
        /// <summary>
        /// Attribute and Values are the types that X509Attribute.getAttribute builds and
        /// getInstance reads.
        /// </summary>
        void visit(Attribute @object);
        /// <summary>
        /// Names come in several layers, each with its own overload: Name, DistinguishedName,
        /// RDNSequence, RelativeDistinguishedName and AttributeTypeAndValue.
        /// </summary>
        void visit(RDNSequence @object);
        void visit(NumericUserIdentifier @object);
        void visit(TerminalType @object);
        void visit(ORAddress @object);
        void visit(OrganizationalUnitNames @object);
        void visit(TeletexOrganizationName @object);
        void visit(UniqueIdentifier @object);
        void visit(PrivateDomainName @object);
        void visit(X520name @object);
        void visit(PhysicalDeliveryOfficeNumber @object);
        void visit(X520OrganizationalUnitName @object);
        void visit(OrganizationName @object);
        void visit(ExtendedNetworkAddress @object);
        void visit(PDSName @object);
        void visit(DirectoryString @object);
        void visit(X520CommonName @object);
        /// <summary>
        /// AlgorithmIdentifier is also the type X509CertificateImpl keeps for the signature
        /// algorithm.
        /// </summary>
        void visit(AlgorithmIdentifier @object);
        void visit(BuiltInDomainDefinedAttribute @object);
        void visit(AttributeType @object);
        void visit(Time @object);
        void visit(PDSParameter @object);
        void visit(X520StateOrProvinceName @object);
        void visit(X520dnQualifier @object);
        void visit(AttributeTypeAndValue @object);
        void visit(E1634Address @object);
        void visit(DistinguishedName @object);
        void visit(UniversalString @object);
        void visit(X520SerialNumber @object);
        void visit(NetworkAddress @object);
        void visit(RelativeDistinguishedName @object);
        void visit(DomainComponent @object);
        void visit(Attributes @object);
        void visit(NAddresses @object);
        void visit(TeletexDomainDefinedAttribute @object);
        void visit(PresentationAddress @object);
        void visit(PostOfficeBoxAddress @object);
        void visit(StreetAddress @object);
        void visit(PersonalName @object);
        void visit(PosteRestanteAddress @object);
        void visit(Name @object);
        void visit(X520LocalityName @object);
        void visit(AttributeValue @object);
        void visit(X121Address @object);
        void visit(TeletexOrganizationalUnitName @object);
        void visit(Extension @object);
        void visit(X520countryName @object);
        void visit(ExtensionAttribute @object);
        void visit(TerminalIdentifier @object);
        void visit(Values @object);
        void visit(CertificateList @object);
        void visit(AdministrationDomainName @object);
        void visit(TeletexOrganizationalUnitNames @object);
        /// <summary>
        /// RevokedCertificates is the list; each of its entries has its own overload as
        /// RevokedCertificatesElement.
        /// </summary>
        void visit(RevokedCertificates @object);
        void visit(ExtensionAttributes @object);
        void visit(BuiltInDomainDefinedAttributes @object);
        void visit(X520Title @object);
        void visit(ExtensionORAddressComponents @object);
        void visit(PhysicalDeliveryCountryName @object);
        void visit(OrganizationalUnitName @object);
        /// <summary>
        /// SubjectPublicKeyInfo is also the type X509CertificateImpl keeps as its encoded public
        /// key.
        /// </summary>
        void visit(SubjectPublicKeyInfo @object);
        void visit(X520OrganizationName @object);
        void visit(RevokedCertificatesElement @object);
        void visit(PrintableAddress @object);
    }
}
