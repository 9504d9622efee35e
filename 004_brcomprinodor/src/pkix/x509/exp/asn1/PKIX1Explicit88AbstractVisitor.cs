/*
 * Walks a decoded certificate, CRL or name tree by giving this visitor to the accept method of
 * each child of a composite node, in a fixed order. SEQUENCE and SET nodes visit required parts
 * directly and optional parts only when their has method reports them; SEQUENCE OF and SET OF
 * nodes visit elements from index 0 upward; CHOICE nodes descend only into the alternatives coded
 * here. Leaf types and several composites have empty bodies, so the walk stops there. A subclass
 * overrides single visit methods; overriding a composite replaces its descent, so it must call the
 * base method to keep walking below it. A VisitorException from any accept call propagates out
 * uncaught.
 */
namespace br.com.prinodor.pkix.x509.exp.asn1
{
    
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp.lang;
    
    [JavaInterfaces("1;br/com/prinodor/pkix/x509/exp/asn1/PKIX1Explicit88Visitor;")]
    public class PKIX1Explicit88AbstractVisitor:PKIX1Explicit88Visitor
    {
        /// <summary>
        /// notBefore is visited before notAfter, so a subclass always sees the two times in that
        /// order.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(Validity object_Renamed)
        {
            // SEQUENCE
            object_Renamed.getNotBefore().accept(this);
            object_Renamed.getNotAfter().accept(this);
        }
        /// <summary>
        /// Empty body: nothing below this node is visited unless a subclass overrides the method.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(ExtensionPhysicalDeliveryAddressComponents object_Renamed)
        {
        }
        /// <summary>
        /// Every part of this SEQUENCE is optional, so each is guarded by its has method; an
        /// instance with none present causes no calls at all.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(BuiltInStandardAttributes object_Renamed)
        {
            // SEQUENCE
            if (object_Renamed.hasCountryName())
            {
                // Present parts are visited in the order written here, from countryName through
                // organizationalUnitNames.
                object_Renamed.getCountryName().accept(this);
            }
            if (object_Renamed.hasAdministrationDomainName())
            {
                object_Renamed.getAdministrationDomainName().accept(this);
            }
            if (object_Renamed.hasNetworkAddress())
            {
                object_Renamed.getNetworkAddress().accept(this);
            }
            if (object_Renamed.hasTerminalIdentifier())
            {
                object_Renamed.getTerminalIdentifier().accept(this);
            }
            if (object_Renamed.hasPrivateDomainName())
            {
                object_Renamed.getPrivateDomainName().accept(this);
            }
            if (object_Renamed.hasOrganizationName())
            {
                object_Renamed.getOrganizationName().accept(this);
            }
            if (object_Renamed.hasNumericUserIdentifier())
            {
                object_Renamed.getNumericUserIdentifier().accept(this);
            }
            if (object_Renamed.hasPersonalName())
            {
                object_Renamed.getPersonalName().accept(this);
            }
            if (object_Renamed.hasOrganizationalUnitNames())
            {
                object_Renamed.getOrganizationalUnitNames().accept(this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(EmailAddress object_Renamed)
        {
        }
        /// <summary>
        /// signature, issuer and thisUpdate are always visited; version, nextUpdate,
        /// revokedCertificates and crlExtensions only when present.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(TBSCertList object_Renamed)
        {
            // SEQUENCE
            if (object_Renamed.hasVersion())
            {
                // version is optional in this structure, so its absence simply skips this call.
                object_Renamed.getVersion().accept(this);
            }
            object_Renamed.getSignature().accept(this);
            object_Renamed.getIssuer().accept(this);
            object_Renamed.getThisUpdate().accept(this);
            if (object_Renamed.hasNextUpdate())
            {
                object_Renamed.getNextUpdate().accept(this);
            }
            if (object_Renamed.hasRevokedCertificates())
            {
                object_Renamed.getRevokedCertificates().accept(this);
            }
            if (object_Renamed.hasCrlExtensions())
            {
                object_Renamed.getCrlExtensions().accept(this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(TeletexCommonName object_Renamed)
        {
        }
        /// <summary>
        /// which() selects the alternative; only index 2, read through getUniversalString, is
        /// descended, and any other alternative is left unvisited. The other X520 name CHOICEs and
        /// DirectoryString below follow the same rule.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(X520Pseudonym object_Renamed)
        {
            // CHOICE
            int which = object_Renamed.which();
            //	NOTE: skipped redundant "switch" statement for single choice CHOICE
            if (which == 2)
            {
                object_Renamed.getUniversalString().accept(this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(PhysicalDeliveryPersonalName object_Renamed)
        {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(CertificateSerialNumber object_Renamed)
        {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(PhysicalDeliveryOfficeName object_Renamed)
        {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(CountryName object_Renamed)
        {
        }
        /// <summary>
        /// Unlike TBSCertList, version gets no presence check here, so a null version would throw
        /// NullReferenceException at its accept call; the seven parts up to subjectPublicKeyInfo
        /// are visited unconditionally.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(TBSCertificate object_Renamed)
        {
            // SEQUENCE
            object_Renamed.getVersion().accept(this);
            object_Renamed.getSerialNumber().accept(this);
            object_Renamed.getSignature().accept(this);
            object_Renamed.getIssuer().accept(this);
            object_Renamed.getValidity().accept(this);
            object_Renamed.getSubject().accept(this);
            object_Renamed.getSubjectPublicKeyInfo().accept(this);
            // The two unique IDs are each visited only when present, before the extensions.
            if (object_Renamed.hasIssuerUniqueID())
            {
                object_Renamed.getIssuerUniqueID().accept(this);
            }
            if (object_Renamed.hasSubjectUniqueID())
            {
                object_Renamed.getSubjectUniqueID().accept(this);
            }
            if (object_Renamed.hasExtensions())
            {
                object_Renamed.getExtensions().accept(this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(PhysicalDeliveryOrganizationName object_Renamed)
        {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(Version object_Renamed)
        {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(TeletexPersonalName object_Renamed)
        {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(CommonName object_Renamed)
        {
        }
        /// <summary>
        /// size() is read once before the loop, so indices 0 to size-1 are visited in order; an
        /// empty list makes no calls.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(Extensions object_Renamed)
        {
            // SEQUENCE OF Extension
            int size = object_Renamed.size();
            for (int i = 0; i < size; i++)
            {
                // Each index below the size read above is fetched with @get and handed this
                // visitor.
                object_Renamed.@get(i).accept(this);
            }
        }
        
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(UniquePostalName object_Renamed)
        {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(LocalPostalAttributes object_Renamed)
        {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(PostalCode object_Renamed)
        {
        }
        /// <summary>
        /// Same index loop as the other SEQUENCE OF visits: elements 0 through size-1, nothing for
        /// an empty list.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(TeletexDomainDefinedAttributes object_Renamed)
        {
            // SEQUENCE OF TeletexDomainDefinedAttribute
            int size = object_Renamed.size();
            for (int i = 0; i < size; i++)
            {
                object_Renamed.@get(i).accept(this);
            }
        }
        /// <summary>
        /// Only printableAddress is visited in this SET, and only when hasPrintableAddress reports
        /// it.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(UnformattedPostalAddress object_Renamed)
        {
            // SET
            if (object_Renamed.hasPrintableAddress())
            {
                object_Renamed.getPrintableAddress().accept(this);
            }
        }
        /// <summary>
        /// Only tbsCertificate and signatureAlgorithm are handed on; everything else reached from a
        /// certificate comes through visit(TBSCertificate).
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(Certificate object_Renamed)
        {
            // SEQUENCE
            object_Renamed.getTbsCertificate().accept(this);
            object_Renamed.getSignatureAlgorithm().accept(this);
        }
        /// <summary>
        /// The attribute type is visited before its set of values.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(Attribute object_Renamed)
        {
            // SEQUENCE
            object_Renamed.getType().accept(this);
            object_Renamed.getValues().accept(this);
        }
        /// <summary>
        /// Each relative distinguished name is visited in sequence order; an empty sequence
        /// produces no calls.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(RDNSequence object_Renamed)
        {
            // SEQUENCE OF RelativeDistinguishedName
            int size = object_Renamed.size();
            for (int i = 0; i < size; i++)
            {
                object_Renamed.@get(i).accept(this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(NumericUserIdentifier object_Renamed)
        {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(TerminalType object_Renamed)
        {
        }
        /// <summary>
        /// builtInStandardAttributes is visited first and unconditionally; the two optional parts
        /// follow only when present.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(ORAddress object_Renamed)
        {
            // SEQUENCE
            object_Renamed.getBuiltInStandardAttributes().accept(this);
            if (object_Renamed.hasBuiltInDomainDefinedAttributes())
            {
                object_Renamed.getBuiltInDomainDefinedAttributes().accept(this);
            }
            if (object_Renamed.hasExtensionAttributes())
            {
                object_Renamed.getExtensionAttributes().accept(this);
            }
        }
        /// <summary>
        /// The SIZE (1..4) bound noted above is not checked here; the loop visits whatever size()
        /// reports, zero included.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(OrganizationalUnitNames object_Renamed)
        {
            // SEQUENCE SIZE (1..4) OF OrganizationalUnitName
            int size = object_Renamed.size();
            for (int i = 0; i < size; i++)
            {
                object_Renamed.@get(i).accept(this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(TeletexOrganizationName object_Renamed)
        {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(UniqueIdentifier object_Renamed)
        {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(PrivateDomainName object_Renamed)
        {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(X520name object_Renamed)
        {
            // CHOICE
            int which = object_Renamed.which();
            //	NOTE: skipped redundant "switch" statement for single choice CHOICE
            if (which == 2)
            {
                object_Renamed.getUniversalString().accept(this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(PhysicalDeliveryOfficeNumber object_Renamed)
        {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(X520OrganizationalUnitName object_Renamed)
        {
            // CHOICE
            int which = object_Renamed.which();
            //	NOTE: skipped redundant "switch" statement for single choice CHOICE
            if (which == 2)
            {
                object_Renamed.getUniversalString().accept(this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(OrganizationName object_Renamed)
        {
        }
        /// <summary>
        /// Alternative 0 goes to the E1634 address and 1 to the PSAP address; any other value of
        /// which() falls to the default and visits nothing.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(ExtendedNetworkAddress object_Renamed)
        {
            // CHOICE
            int which = object_Renamed.which();
            switch (which)
            {
                
                case 0:  object_Renamed.getE1634Address().accept(this); break;
                
                case 1:  object_Renamed.getPsapAddress().accept(this); break;
                
                // The empty default ignores an unexpected alternative instead of raising an error.
                default:
                    ;
                    break;
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(PDSName object_Renamed)
        {
        }
        /// <summary>
        /// Same rule as the X520 CHOICEs: only alternative 2 is descended.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(DirectoryString object_Renamed)
        {
            // CHOICE
            int which = object_Renamed.which();
            //	NOTE: skipped redundant "switch" statement for single choice CHOICE
            if (which == 2)
            {
                object_Renamed.getUniversalString().accept(this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(X520CommonName object_Renamed)
        {
            // CHOICE
            int which = object_Renamed.which();
            //	NOTE: skipped redundant "switch" statement for single choice CHOICE
            if (which == 2)
            {
                object_Renamed.getUniversalString().accept(this);
            }
        }
        /// <summary>
        /// Although marked SEQUENCE, nothing inside an AlgorithmIdentifier is visited; a subclass
        /// that needs its contents must override this method.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(AlgorithmIdentifier object_Renamed)
        {
            // SEQUENCE
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(BuiltInDomainDefinedAttribute object_Renamed)
        {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(AttributeType object_Renamed)
        {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(Time object_Renamed)
        {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(PDSParameter object_Renamed)
        {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(X520StateOrProvinceName object_Renamed)
        {
            // CHOICE
            int which = object_Renamed.which();
            //	NOTE: skipped redundant "switch" statement for single choice CHOICE
            if (which == 2)
            {
                object_Renamed.getUniversalString().accept(this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(X520dnQualifier object_Renamed)
        {
        }
        /// <summary>
        /// Type before value, as in visit(Attribute).
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(AttributeTypeAndValue object_Renamed)
        {
            // SEQUENCE
            object_Renamed.getType().accept(this);
            object_Renamed.getValue().accept(this);
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(E1634Address object_Renamed)
        {
            // SEQUENCE
        }
        /// <summary>
        /// The node is cast to RDNSequence to index its elements, so a DistinguishedName that is
        /// not an RDNSequence throws InvalidCastException on the first element.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(DistinguishedName object_Renamed)
        {
            // SEQUENCE OF RelativeDistinguishedName
            int size = object_Renamed.size();
            // With size zero the loop body, and the cast in it, never runs.
            for (int i = 0; i < size; i++)
            {
                ((RDNSequence)object_Renamed).@get(i).accept(this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(UniversalString object_Renamed)
        {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(X520SerialNumber object_Renamed)
        {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(NetworkAddress object_Renamed)
        {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(RelativeDistinguishedName object_Renamed)
        {
            // SET OF AttributeTypeAndValue
            int size = object_Renamed.size();
            for (int i = 0; i < size; i++)
            {
                object_Renamed.@get(i).accept(this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(DomainComponent object_Renamed)
        {
        }
        /// <summary>
        /// Same index loop over the attribute set, 0 through size-1.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(Attributes object_Renamed)
        {
            // SET OF Attribute
            int size = object_Renamed.size();
            for (int i = 0; i < size; i++)
            {
                object_Renamed.@get(i).accept(this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(NAddresses object_Renamed)
        {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(TeletexDomainDefinedAttribute object_Renamed)
        {
        }
        /// <summary>
        /// Only nAddresses is visited, with no presence check.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(PresentationAddress object_Renamed)
        {
            // SEQUENCE
            object_Renamed.getNAddresses().accept(this);
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(PostOfficeBoxAddress object_Renamed)
        {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(StreetAddress object_Renamed)
        {
        }
        /// <summary>
        /// Although marked SET, none of this type's parts are visited.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(PersonalName object_Renamed)
        {
            // SET
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(PosteRestanteAddress object_Renamed)
        {
        }
        /// <summary>
        /// Only alternative 0, the rdnSequence, is descended; a Name holding any other alternative
        /// produces no calls.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(Name object_Renamed)
        {
            // CHOICE
            int which = object_Renamed.which();
            //	NOTE: skipped redundant "switch" statement for single choice CHOICE
            if (which == 0)
            {
                // rdnSequence
                object_Renamed.getRdnSequence().accept(this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(X520LocalityName object_Renamed)
        {
            // CHOICE
            int which = object_Renamed.which();
            //	NOTE: skipped redundant "switch" statement for single choice CHOICE
            if (which == 2)
            {
                object_Renamed.getUniversalString().accept(this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(AttributeValue object_Renamed)
        {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(X121Address object_Renamed)
        {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(TeletexOrganizationalUnitName object_Renamed)
        {
        }
        /// <summary>
        /// The contents of an Extension are not visited; a subclass that inspects extensions must
        /// override this method and read them itself.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(Extension object_Renamed)
        {
            // SEQUENCE
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(X520countryName object_Renamed)
        {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(ExtensionAttribute object_Renamed)
        {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(TerminalIdentifier object_Renamed)
        {
        }
        /// <summary>
        /// An attribute's values are visited in index order.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(Values object_Renamed)
        {
            // SET OF AttributeValue
            int size = object_Renamed.size();
            for (int i = 0; i < size; i++)
            {
                object_Renamed.@get(i).accept(this);
            }
        }
        /// <summary>
        /// Same shape as visit(Certificate): the CRL body first, then the signature algorithm.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(CertificateList object_Renamed)
        {
            // SEQUENCE
            object_Renamed.getTbsCertList().accept(this);
            object_Renamed.getSignatureAlgorithm().accept(this);
        }
        /// <summary>
        /// Marked CHOICE, yet no alternative is descended.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(AdministrationDomainName object_Renamed)
        {
            // CHOICE
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(TeletexOrganizationalUnitNames object_Renamed)
        {
            // SEQUENCE OF TeletexOrganizationalUnitName
            int size = object_Renamed.size();
            for (int i = 0; i < size; i++)
            {
                object_Renamed.@get(i).accept(this);
            }
        }
        /// <summary>
        /// Entries are visited in list order; an empty list gives no calls.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(RevokedCertificates object_Renamed)
        {
            // SEQUENCE OF RevokedCertificatesElement
            int size = object_Renamed.size();
            for (int i = 0; i < size; i++)
            {
                object_Renamed.@get(i).accept(this);
            }
        }
        /// <summary>
        /// Extension attributes are visited in index order, 0 through size-1.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(ExtensionAttributes object_Renamed)
        {
            // SET format form
            int size = object_Renamed.size();
            for (int i = 0; i < size; i++)
            {
                object_Renamed.@get(i).accept(this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(BuiltInDomainDefinedAttributes object_Renamed)
        {
            // SEQUENCE OF BuiltInDomainDefinedAttribute
            int size = object_Renamed.size();
            for (int i = 0; i < size; i++)
            {
                object_Renamed.@get(i).accept(this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(X520Title object_Renamed)
        {
            // CHOICE
            int which = object_Renamed.which();
            //	NOTE: skipped redundant "switch" statement for single choice CHOICE
            if (which == 2)
            {
                object_Renamed.getUniversalString().accept(this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(ExtensionORAddressComponents object_Renamed)
        {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(PhysicalDeliveryCountryName object_Renamed)
        {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(OrganizationalUnitName object_Renamed)
        {
        }
        /// <summary>
        /// Only the algorithm is handed on; the public key itself gets no accept call here.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(SubjectPublicKeyInfo object_Renamed)
        {
            // SEQUENCE
            object_Renamed.getAlgorithm().accept(this);
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(X520OrganizationName object_Renamed)
        {
            // CHOICE
            int which = object_Renamed.which();
            //	NOTE: skipped redundant "switch" statement for single choice CHOICE
            if (which == 2)
            {
                object_Renamed.getUniversalString().accept(this);
            }
        }
        /// <summary>
        /// userCertificate and revocationDate are always visited; per-entry extensions only when
        /// present.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(RevokedCertificatesElement object_Renamed)
        {
            // SEQUENCE
            object_Renamed.getUserCertificate().accept(this);
            object_Renamed.getRevocationDate().accept(this);
            if (object_Renamed.hasCrlEntryExtensions())
            {
                object_Renamed.getCrlEntryExtensions().accept(this);
            }
        }
        /// <summary>
        /// The SIZE (1..6) note is not acted on and the strings are not visited.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void  visit(PrintableAddress object_Renamed)
        {
            // SEQUENCE SIZE (1..6) OF PrintableString
        }
    
        /// <summary>
        /// Hides object.MemberwiseClone with a public virtual method: it takes the runtime's
        /// memberwise copy, then passes original and copy to ObjectImpl.clone.
        /// </summary>
        [JavaFlags(4227076)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual System.Object MemberwiseClone()
        {
            System.Object clone = base.MemberwiseClone();
            ObjectImpl.clone(this, clone);
            return clone;
        }

        /// <summary>
        /// Delegates to ObjectImpl.jloToString with this instance.
        /// </summary>
        [JavaFlags(4227073)]
        public override System.String ToString()
        {
            return ObjectImpl.jloToString(this);
        }
    }
}
