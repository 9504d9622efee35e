/*
 * Declares one visit overload per structure type of the PKIX CMP ASN.1 module, for code that
 * handles each message part in its own method. Every implementer must define all the overloads,
 * and the overload chosen depends on the argument's declared type.
 */
namespace br.com.prinodor.pkix.cmp.asn1
{
    using System;
    using br.com.prinodor.asn1;
    using Exception = System.Exception;

    /// <summary>
    /// One visit per structure of this ASN.1 module; PKIXCMPAbstractVisitor is the
    /// default that does nothing.
    /// </summary>
    public interface PKIXCMPVisitor
    {
        void visit(GenRepContent @object);
        void visit(PKIFreeText @object);
        void visit(SignKeyPairTypesValue @object);
        void visit(ImplicitConfirmValue @object);
        void visit(CaCerts @object);
        void visit(Response @object);
        void visit(CMPCertificate @object);
        void visit(CAKeyUpdAnnContent @object);
        void visit(SuppLangTagsValue @object);
        void visit(OOBCertHash @object);
        void visit(CurrentCRLValue @object);
        void visit(OOBCert @object);
        void visit(RevDetails @object);
        /// <summary>
        /// For CertOrEncCert, which() returns CERTIFICATE (0) when the certificate alternative is
        /// chosen.
        /// </summary>
        void visit(CertOrEncCert @object);
        void visit(CertRepMessage @object);
        void visit(PreferredSymmAlgValue @object);
        void visit(CertStatus @object);
        void visit(Crls @object);
        /// <summary>
        /// PBMParameter is what CMPPBMProtection parses from the protection algorithm's parameters
        /// and writes back in getProtectionAlgorithm.
        /// </summary>
        void visit(PBMParameter @object);
        void visit(PKIConfirmContent @object);
        void visit(CAProtEncCertValue @object);
        void visit(PKIHeader @object);
        void visit(CRLAnnContent @object);
        void visit(KeyPairHist @object);
        void visit(KeyPairParamRepValue @object);
        void visit(ExtraCerts @object);
        void visit(ConfirmWaitTimeValue @object);
        void visit(RevReqContent @object);
        void visit(CertResponse @object);
        void visit(Challenge @object);
        void visit(PKIFailureInfo @object);
        void visit(KeyRecRepContent @object);
        void visit(GeneralInfo @object);
        void visit(RevAnnContent @object);
        void visit(PKIStatusInfo @object);
        void visit(Status @object);
        void visit(CertifiedKeyPair @object);
        /// <summary>
        /// PKIProtection carries the MAC bytes that the protection classes read with getContent and
        /// rebuild from their stored MAC.
        /// </summary>
        void visit(PKIProtection @object);
        /// <summary>
        /// DHBMParameter plays the same part for CMPDHBMProtection.
        /// </summary>
        void visit(DHBMParameter @object);
        void visit(UnsupportedOIDsValue @object);
        void visit(GenMsgContent @object);
        void visit(Rand @object);
        void visit(RevCerts @object);
        void visit(CaPubs @object);
        void visit(POPODecKeyRespContent @object);
        void visit(CertAnnContent @object);
        void visit(PKIStatus @object);
        void visit(RevRepContent @object);
        /// <summary>
        /// ProtectedPart is the type handed to CMPProtection.getPKIProtection.
        /// </summary>
        void visit(ProtectedPart @object);
        void visit(PKIMessage @object);
        void visit(CertConfirmContent @object);
        void visit(POPODecKeyChallContent @object);
        /// <summary>
        /// PKIBody is what CMPMessage subclasses build in getBody and read in decodeBody.
        /// </summary>
        void visit(PKIBody @object);
        void visit(CAKeyUpdateInfoValue @object);
        void visit(InfoTypeAndValue @object);
        /// <summary>
        /// NestedMessageContent holds the encoded inner messages that CMPNestedMessage writes and
        /// reads.
        /// </summary>
        void visit(NestedMessageContent @object);
        void visit(EncKeyPairTypesValue @object);
        void visit(RevPassphraseValue @object);
        void visit(OrigPkiMessageValue @object);
        void visit(KeyPairParamReqValue @object);
        void visit(PKIMessages @object);
        void visit(ErrorMsgContent @object);
    }
}
