/*
 * Declares one visit overload per structure type of the PKCS #7 ASN.1 module, so code that walks
 * these structures can handle each type in its own method. Any class implementing the interface
 * must define all of the overloads, and adding one here breaks every implementer until it defines
 * that one too.
 */
namespace br.com.prinodor.pkcs.pkcs7.asn1
{
    /// <summary>
    /// One visit per structure of this ASN.1 module; PKCS7AbstractVisitor is the
    /// default that does nothing.
    /// </summary>
    public interface PKCS7Visitor
    {
        /// <summary>
        /// Which overload runs is fixed at compile time by the argument's declared type, not by its
        /// runtime type.
        /// </summary>
        void visit(ContentType @object);
        void visit(CertificateRevocationLists @object);
        void visit(EncryptedData @object);
        void visit(SignerInfoAuthenticatedAttributes @object);
        void visit(SignerInfo @object);
        /// <summary>
        /// Sequence and Set forms of the same element, such as RiSequence and RiSet, get separate
        /// overloads, so a visitor that treats them alike still has to implement both.
        /// </summary>
        void visit(RiSequence @object);
        void visit(Digest @object);
        void visit(SignerInfoUnauthenticatedAttributes @object);
        void visit(RiSet @object);
        void visit(DigestInfo @object);
        void visit(RecipientInfos @object);
        void visit(IssuerAndSerialNumber @object);
        void visit(CRLSequence @object);
        void visit(EncryptedDigest @object);
        void visit(SignedAndEnvelopedData @object);
        void visit(ExtendedCertificate @object);
        void visit(UaSet @object);
        void visit(DaSet @object);
        void visit(EncryptedContent @object);
        void visit(Certs @object);
        void visit(SignedData @object);
        void visit(EncryptedKey @object);
        void visit(SiSet @object);
        void visit(KeyEncryptionAlgorithmIdentifier @object);
        void visit(Certificates @object);
        void visit(Data @object);
        void visit(CRLs @object);
        void visit(EnvelopedData @object);
        void visit(DigestEncryptionAlgorithmIdentifier @object);
        void visit(DigestedData @object);
        void visit(UaSequence @object);
        void visit(DaSequence @object);
        void visit(EncryptedContentInfo @object);
        void visit(AaSequence @object);
        void visit(SignerInfos @object);
        void visit(SiSequence @object);
        void visit(ContentInfo @object);
        void visit(DigestAlgorithmIdentifiers @object);
        void visit(ExtendedCertificatesAndCertificates @object);
        void visit(ExtendedCertificateOrCertificate @object);
        void visit(DigestAlgorithmIdentifier @object);
        void visit(ContentEncryptionAlgorithmIdentifier @object);
        void visit(AaSet @object);
        void visit(RecipientInfo @object);
    }
}
