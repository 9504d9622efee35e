/*
 * Sets the visitor contract for the CRMF ASN.1 structures, with one overload per type, chosen at
 * compile time from the argument's static type. Several of these types are the ones that the crmf
 * strategy and PublicationInfos classes decode and build.
 */
namespace br.com.prinodor.pkix.crmf.asn1
{
    /// <summary>
    /// One visit per structure of this ASN.1 module; PKIXCRMFAbstractVisitor is the
    /// default that does nothing.
    /// </summary>
    public interface PKIXCRMFVisitor
    {
        void visit(OptionalValidity @object);
        /// <summary>
        /// PKIArchiveOptions is the CHOICE that ArchiveOptionsStrategy.getInstance maps to a
        /// strategy, refusing archiveRemGenPrivKey.
        /// </summary>
        void visit(PKIArchiveOptions @object);
        void visit(POPOPrivKey @object);
        void visit(Authenticator @object);
        void visit(POPOSigningKeyInput @object);
        void visit(OldCertId @object);
        void visit(PKMACValue @object);
        void visit(CertReqMsg @object);
        void visit(KeyGenParameters @object);
        void visit(UTF8Pairs @object);
        void visit(RegToken @object);
        void visit(CertRequest @object);
        /// <summary>
        /// Here EncryptedKey is the CHOICE of EncryptedValue or EnvelopedData that the same method
        /// reads.
        /// </summary>
        void visit(EncryptedKey @object);
        void visit(Controls @object);
        void visit(CertReqMessages @object);
        void visit(CertReq @object);
        void visit(RegInfo @object);
        void visit(CertId @object);
        void visit(ProtocolEncrKey @object);
        void visit(SubsequentMessage @object);
        void visit(POPOSigningKey @object);
        void visit(AuthInfo @object);
        void visit(SinglePubInfo @object);
        void visit(EncryptedValue @object);
        void visit(CertTemplate @object);
        void visit(PubInfos @object);
        void visit(ProofOfPossession @object);
        void visit(PKIPublicationInfo @object);
    }
}
