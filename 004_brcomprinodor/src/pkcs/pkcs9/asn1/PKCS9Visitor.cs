/*
 * Declares one visit overload per structure type of the PKCS #9 attribute module, for code that
 * handles each attribute type in its own method. Implementers must define every overload, and
 * parameter types not declared in this namespace resolve through the three using directives below.
 */
namespace br.com.prinodor.pkcs.pkcs9.asn1
{
    using br.com.prinodor.asn1;
    using br.com.prinodor.pkcs.pkcs7.asn1;
    using br.com.prinodor.pkix.x509.exp.asn1;

    /// <summary>
    /// One visit per structure of this ASN.1 module; PKCS9AbstractVisitor is the
    /// default that does nothing.
    /// </summary>
    public interface PKCS9Visitor
    {
        void visit(UnstructuredName @object);
        void visit(RandomNonce @object);
        void visit(LocalKeyId @object);
        /// <summary>
        /// ContentType is looked up among this namespace's own types before the using directives,
        /// and a name found in more than one imported namespace would not compile.
        /// </summary>
        void visit(ContentType @object);
        void visit(EmailAddress @object);
        void visit(ChallengePassword @object);
        void visit(PKCS7PDU @object);
        void visit(MessageDigest @object);
        void visit(SMIMECapabilities @object);
        void visit(UnstructuredAddress @object);
        void visit(SequenceNumber @object);
        void visit(FriendlyName @object);
        void visit(ExtendedCertificateAttributes @object);
        void visit(SigningTime @object);
        void visit(SMIMECapability @object);
        void visit(PKCS9String @object);
        void visit(CountryOfCitizenship @object);
        void visit(DateOfBirth @object);
        void visit(Gender @object);
        void visit(CounterSignature @object);
        void visit(CountryOfResidence @object);
        void visit(Pseudonym @object);
        void visit(ExtensionRequest @object);
        void visit(SigningDescription @object);
        void visit(UserPKCS12 @object);
        void visit(PlaceOfBirth @object);
    }
}
