/*
 * Walks the ASN.1 tree of certificate and CRL extensions without acting on any node. Each visit
 * for a composite type calls accept(this) on its components, and that call dispatches back to the
 * visit overload for the component's type, so the walk goes depth-first in field order. Leaf types
 * have empty visits. Subclasses override the overloads they need and can call the base version to
 * keep descending. An exception thrown from any visit propagates and ends the walk.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.imp.asn1;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkix.x509.imp.asn1 {
    /// <summary>
    /// Every overload is virtual and either does nothing or only descends, so a subclass needs to
    /// override just the node types it inspects.
    /// </summary>
    [JavaInterfaces("1;br/com/prinodor/pkix/x509/imp/asn1/PKIX1Implicit88Visitor;")]
    public class PKIX1Implicit88AbstractVisitor : PKIX1Implicit88Visitor {
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(PolicyConstraints @object) {
            // Optional components are visited only when the matching has method reports them
            // present, and requireExplicitPolicy is visited before inhibitPolicyMapping.
            if (@object.hasRequireExplicitPolicy()) {
                @object.getRequireExplicitPolicy().accept((PKIX1Implicit88Visitor)this);
            }
            if (@object.hasInhibitPolicyMapping()) {
                @object.getInhibitPolicyMapping().accept((PKIX1Implicit88Visitor)this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(IssuerAltName @object) {
            // The item count comes from the ASN1SequenceOf view, and each item is fetched through
            // the GeneralNames view before it is dispatched.
            int nbItems = ((ASN1SequenceOf)@object).size();
            for (int i = 0; i < nbItems; i++) {
                ((GeneralNames)@object).get(i).accept((PKIX1Implicit88Visitor)this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(PolicyInformation @object) {
            // The policy identifier is always visited, while the qualifiers are visited only when
            // present.
            @object.getPolicyIdentifier().accept((PKIX1Implicit88Visitor)this);
            if (@object.hasPolicyQualifiers()) {
                @object.getPolicyQualifiers().accept((PKIX1Implicit88Visitor)this);
            }
        }
        /// <summary>
        /// A CRL reason is treated as a leaf, so a subclass must override this overload to read its
        /// value.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(CRLReason @object) {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(SubjectInfoAccessSyntax @object) {
            // The count is read through ASN1SequenceOf and the items are fetched through the
            // InfoAccessSyntax view, in index order.
            int nbItems = ((ASN1SequenceOf)@object).size();
            for (int i = 0; i < nbItems; i++) {
                ((InfoAccessSyntax)@object).get(i).accept((PKIX1Implicit88Visitor)this);
            }
        }
        /// <summary>
        /// Like the other empty overloads, this node ends the descent at itself.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(KeyIdentifier @object) {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(AuthorityKeyIdentifier @object) {
            // Only these two components are visited: the key identifier first and then the issuer
            // names, each only when present.
            if (@object.hasKeyIdentifier()) {
                @object.getKeyIdentifier().accept((PKIX1Implicit88Visitor)this);
            }
            if (@object.hasAuthorityCertIssuer()) {
                @object.getAuthorityCertIssuer().accept((PKIX1Implicit88Visitor)this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(InfoAccessSyntax @object) {
            int nbItems = ((ASN1SequenceOf)@object).size();
            for (int i = 0; i < nbItems; i++) {
                // Each item of the sequence is dispatched in index order; an empty sequence visits
                // nothing.
                @object.get(i).accept((PKIX1Implicit88Visitor)this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(GeneralSubtree @object) {
            // Base and minimum are visited unconditionally, while maximum is visited only when
            // present.
            @object.getBase().accept((PKIX1Implicit88Visitor)this);
            @object.getMinimum().accept((PKIX1Implicit88Visitor)this);
            if (@object.hasMaximum()) {
                @object.getMaximum().accept((PKIX1Implicit88Visitor)this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(SubjectAltName @object) {
            // Same walk as for IssuerAltName: the count is read through ASN1SequenceOf and the
            // items through the GeneralNames view.
            int nbItems = ((ASN1SequenceOf)@object).size();
            for (int i = 0; i < nbItems; i++) {
                ((GeneralNames)@object).get(i).accept((PKIX1Implicit88Visitor)this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(CRLDistributionPoints @object) {
            // Each distribution point is dispatched in index order and reaches the
            // DistributionPoint overload below.
            int nbItems = ((ASN1SequenceOf)@object).size();
            for (int i = 0; i < nbItems; i++) {
                @object.get(i).accept((PKIX1Implicit88Visitor)this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(KeyPurposeId @object) {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(CertPolicyId @object) {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(BaseCRLNumber @object) {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(SubjectDirectoryAttributes @object) {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(DisplayText @object) {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(SubjectKeyIdentifier @object) {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(PolicyMappings @object) {
            // Each mapping entry is dispatched in index order.
            int nbItems = ((ASN1SequenceOf)@object).size();
            for (int i = 0; i < nbItems; i++) {
                @object.get(i).accept((PKIX1Implicit88Visitor)this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(BasicConstraints @object) {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(CPSuri @object) {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(BaseDistance @object) {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(GeneralSubtrees @object) {
            // Each subtree is dispatched in index order, so the GeneralSubtree overload runs once
            // per entry.
            int nbItems = ((ASN1SequenceOf)@object).size();
            for (int i = 0; i < nbItems; i++) {
                @object.get(i).accept((PKIX1Implicit88Visitor)this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(ReasonFlags @object) {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(KeyUsage @object) {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(SkipCerts @object) {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(PolicyQualifierInfo @object) {
            // Only the qualifier identifier is visited; the qualifier value itself is not
            // descended into.
            @object.getPolicyQualifierId().accept((PKIX1Implicit88Visitor)this);
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(AnotherName @object) {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(EDIPartyName @object) {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(NameConstraints @object) {
            // Permitted subtrees are visited before excluded subtrees, each only when present.
            if (@object.hasPermittedSubtrees()) {
                @object.getPermittedSubtrees().accept((PKIX1Implicit88Visitor)this);
            }
            if (@object.hasExcludedSubtrees()) {
                @object.getExcludedSubtrees().accept((PKIX1Implicit88Visitor)this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(GeneralNames @object) {
            // Each general name is dispatched in index order, and the GeneralName overload decides
            // whether to go deeper.
            int nbItems = ((ASN1SequenceOf)@object).size();
            for (int i = 0; i < nbItems; i++) {
                @object.get(i).accept((PKIX1Implicit88Visitor)this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(ExtKeyUsageSyntax @object) {
            int nbItems = ((ASN1SequenceOf)@object).size();
            for (int i = 0; i < nbItems; i++) {
                @object.get(i).accept((PKIX1Implicit88Visitor)this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(UserNotice @object) {
            // The notice reference comes before the explicit text, each only when present.
            if (@object.hasNoticeRef()) {
                @object.getNoticeRef().accept((PKIX1Implicit88Visitor)this);
            }
            if (@object.hasExplicitText()) {
                @object.getExplicitText().accept((PKIX1Implicit88Visitor)this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(AuthorityInfoAccessSyntax @object) {
            // The count is read through ASN1SequenceOf and the items are fetched through the
            // InfoAccessSyntax view.
            int nbItems = ((ASN1SequenceOf)@object).size();
            for (int i = 0; i < nbItems; i++) {
                ((InfoAccessSyntax)@object).get(i).accept((PKIX1Implicit88Visitor)this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(HoldInstructionCode @object) {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(CertificateIssuer @object) {
            // The count is read through ASN1SequenceOf and the items are fetched through the
            // GeneralNames view.
            int nbItems = ((ASN1SequenceOf)@object).size();
            for (int i = 0; i < nbItems; i++) {
                ((GeneralNames)@object).get(i).accept((PKIX1Implicit88Visitor)this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(DistributionPointName @object) {
            // which() gives the index of the chosen alternative. Only alternative 0, the full
            // name, is descended into; any other alternative ends the walk at this node.
            int select = ((ASN1Choice)@object).which();
            switch (select) {
                case 0: {
                    @object.getFullName().accept((PKIX1Implicit88Visitor)this);
                    break;
                }
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(AccessDescription @object) {
            // Only the access location is visited; the access method is not.
            @object.getAccessLocation().accept((PKIX1Implicit88Visitor)this);
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(FreshestCRL @object) {
            int nbItems = ((ASN1SequenceOf)@object).size();
            // The count is read through ASN1SequenceOf and the items are fetched through the
            // CRLDistributionPoints view.
            for (int i = 0; i < nbItems; i++) {
                ((CRLDistributionPoints)@object).get(i).accept((PKIX1Implicit88Visitor)this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(CRLNumber @object) {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(PolicyMappingsElement @object) {
            // The issuer domain policy is visited before the subject domain policy, and both are
            // always visited.
            @object.getIssuerDomainPolicy().accept((PKIX1Implicit88Visitor)this);
            @object.getSubjectDomainPolicy().accept((PKIX1Implicit88Visitor)this);
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(PrivateKeyUsagePeriod @object) {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(PolicyQualifierId @object) {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(InhibitAnyPolicy @object) {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(CertificatePolicies @object) {
            // Each policy entry is dispatched in index order.
            int nbItems = ((ASN1SequenceOf)@object).size();
            for (int i = 0; i < nbItems; i++) {
                @object.get(i).accept((PKIX1Implicit88Visitor)this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(PolicyQualifiers @object) {
            // Each qualifier entry is dispatched in index order.
            int nbItems = ((ASN1SequenceOf)@object).size();
            for (int i = 0; i < nbItems; i++) {
                @object.get(i).accept((PKIX1Implicit88Visitor)this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(GeneralName @object) {
            // Only alternatives 0 and 5 have their content visited, through getOtherName and
            // getEdiPartyName; every other alternative is left as a leaf.
            int select = ((ASN1Choice)@object).which();
            switch (select) {
                case 0: {
                    @object.getOtherName().accept((PKIX1Implicit88Visitor)this);
                    break;
                }
                case 5: {
                    @object.getEdiPartyName().accept((PKIX1Implicit88Visitor)this);
                    break;
                }
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(InvalidityDate @object) {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(DistributionPoint @object) {
            // The distribution point, the reasons and the CRL issuer are visited in that order,
            // each only when present.
            if (@object.hasDistributionPoint()) {
                @object.getDistributionPoint().accept((PKIX1Implicit88Visitor)this);
            }
            if (@object.hasReasons()) {
                @object.getReasons().accept((PKIX1Implicit88Visitor)this);
            }
            if (@object.hasCRLIssuer()) {
                @object.getCRLIssuer().accept((PKIX1Implicit88Visitor)this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(IssuingDistributionPoint @object) {
            // Only the distribution point and the only-some-reasons flags are visited, each only
            // when present.
            if (@object.hasDistributionPoint()) {
                @object.getDistributionPoint().accept((PKIX1Implicit88Visitor)this);
            }
            if (@object.hasOnlySomeReasons()) {
                @object.getOnlySomeReasons().accept((PKIX1Implicit88Visitor)this);
            }
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(NoticeNumbers @object) {
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void visit(NoticeReference @object) {
            // The organization is visited first and then the notice numbers, both unconditionally.
            @object.getOrganization().accept((PKIX1Implicit88Visitor)this);
            @object.getNoticeNumbers().accept((PKIX1Implicit88Visitor)this);
        }
        [JavaFlags(4227076)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone() {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        [JavaFlags(4227073)]
        public override string ToString() {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
