/*
 * Declares one visit overload per structure of the PKIX1Algorithms88 ASN.1 module, twenty in all,
 * covering DSA, DH, KEA, RSA and elliptic-curve types. The overload that runs is chosen by the
 * static type of the argument. Every implementation must supply all of them, so adding a structure
 * means adding a method to each implementer.
 */
namespace br.com.prinodor.pkix.x509.alg.asn1
{
    using br.com.prinodor.asn1;

    /// <summary>
    /// One visit per structure of this ASN.1 module; PKIX1Algorithms88AbstractVisitor is the
    /// default that does nothing.
    /// </summary>
    public interface PKIX1Algorithms88Visitor
    {
        void visit(ECPVer @object);
        void visit(ECParameters @object);
        void visit(DomainParameters @object);
        void visit(DSAPublicKey @object);
        void visit(Trinomial @object);
        void visit(ECDSASigValue @object);
        void visit(Pentanomial @object);
        void visit(DssSigValue @object);
        void visit(CharacteristicTwo @object);
        void visit(Curve @object);
        void visit(KEAParmsId @object);
        void visit(FieldID @object);
        void visit(FieldElement @object);
        void visit(ValidationParms @object);
        void visit(ECPoint @object);
        void visit(EcpkParameters @object);
        void visit(DssParms @object);
        void visit(DHPublicKey @object);
        void visit(RSAPublicKey @object);
        void visit(PrimeP @object);
    }
}
