/*
 * Sets the contract of a visitor over the CMS ASN.1 structures, with one visit overload per
 * structure type. C# picks the overload at compile time from the argument's static type, so an
 * object held in a variable of a base type reaches none of these overloads unless it is cast
 * first. Adding a member here obliges every implementing class to add it too. The order of the
 * members has no effect on which overload is called.
 */
namespace br.com.prinodor.pkix.cms.asn1
{
    using br.com.prinodor.asn1;

    /// <summary>
    /// One visit per structure of this ASN.1 module; CryptographicMessageSyntaxAbstractVisitor is the
    /// default that does nothing.
    /// </summary>
    public interface CryptographicMessageSyntaxVisitor
    {
        void visit(RecipientKeyIdentifier @object);
        void visit(CertificateRevocationLists @object);
        void visit(EncryptedData @object);
        void visit(Digest @object);
        void visit(CertificateSet @object);
        void visit(RecipientEncryptedKeys @object);
        void visit(RC2wrapParameter @object);
        /// <summary>
        /// Unqualified names resolve in this namespace before the imported br.com.prinodor.asn1.
        /// The ocsp.asn1 namespace is neither enclosing nor imported here, so this Signature is
        /// never the Signature taken by OCSPVisitor.
        /// </summary>
        void visit(Signature @object);
        void visit(MessageDigest @object);
        void visit(IV @object);
        void visit(OriginatorIdentifierOrKey @object);
        void visit(RC2ParameterVersion @object);
        void visit(SigningTime @object);
        void visit(SignedData @object);
        void visit(SignatureAlgorithmIdentifier @object);
        void visit(CBCParameter @object);
        void visit(EnvelopedData @object);
        void visit(KeyTransRecipientInfo @object);
        void visit(CMSVersion @object);
        void visit(OriginatorInfo @object);
        void visit(AuthenticatedData @object);
        void visit(DigestedData @object);
        void visit(RecipientEncryptedKey @object);
        void visit(ExtendedCertificateInfo @object);
        void visit(UserKeyingMaterial @object);
        void visit(DigestAlgorithmIdentifiers @object);
        void visit(UnprotectedAttributes @object);
        void visit(KEKRecipientInfo @object);
        void visit(DigestAlgorithmIdentifier @object);
        void visit(RecipientInfo @object);
        void visit(SignedAttributes @object);
        void visit(ContentType @object);
        void visit(SignerInfo @object);
        void visit(KeyAgreeRecipientIdentifier @object);
        void visit(UnauthAttributes @object);
        void visit(RecipientInfos @object);
        void visit(SignatureValue @object);
        void visit(IssuerAndSerialNumber @object);
        void visit(RecipientIdentifier @object);
        void visit(Countersignature @object);
        void visit(KeyWrapAlgorithm @object);
        void visit(ExtendedCertificate @object);
        void visit(MessageAuthenticationCodeAlgorithm @object);
        void visit(EncryptedContent @object);
        void visit(EncapsulatedContentInfo @object);
        void visit(MessageAuthenticationCode @object);
        /// <summary>
        /// For the same reason, this EncryptedKey is not the CRMF EncryptedKey CHOICE that
        /// ArchiveOptionsStrategy.getInstance reads through isEncryptedValue.
        /// </summary>
        void visit(EncryptedKey @object);
        void visit(KeyEncryptionAlgorithmIdentifier @object);
        void visit(OriginatorPublicKey @object);
        void visit(OtherKeyAttribute @object);
        void visit(CertificateChoices @object);
        void visit(KeyAgreeRecipientInfo @object);
        void visit(SignerIdentifier @object);
        void visit(EncryptedContentInfo @object);
        void visit(AuthAttributes @object);
        void visit(RC2CBCParameter @object);
        void visit(SignerInfos @object);
        void visit(ContentInfo @object);
        void visit(KEKIdentifier @object);
        void visit(ContentEncryptionAlgorithmIdentifier @object);
        void visit(UnsignedAttributes @object);
    }
}
