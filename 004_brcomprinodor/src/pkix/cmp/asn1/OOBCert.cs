namespace br.com.prinodor.pkix.cmp.asn1 {
    using System;

    /// <summary> &nbsp;The OOBCert field is not a primitive but can be assigned or retrieved with primitive data types: Object.<br>
    /// OOBCert ::= CMPCertificate<br>
    /// CMPCertificate ::= CHOICE {<br>
    /// x509v3PKCert X509v3PKCert,<br>
    /// x509v2AttrCert X509v2AttrCert }<br>
    /// X509v3PKCert ::= Certificate<br>
    /// X509v2AttrCert ::= AttributeCertificateV2<br>
    /// This type is used because the CMPCertificate type is defined with an extension marker, and therefore cannot be an untagged CHOICE element.<br>
    /// x509v3PKCert Certificate<br>
    /// Certificate ::= SIGNED<br>
    /// { TBSCertificate }<br>
    /// TBSCertificate ::= SEQUENCE {<br>
    /// version[0] EXPLICIT Version<br>
    /// DEFAULT { v1 }<br>
    /// , serialNumber<br>
    /// CertificateSerialNumber<br>
    /// , signature<br>
    /// AlgorithmIdentifier<br>
    /// , issuer<br>
    /// Name<br>
    /// , validity<br>
    /// Validity<br>
    /// , subject<br>
    /// Name<br>
    /// , subjectPublicKeyInfo<br>
    /// SubjectPublicKeyInfo<br>
    /// , issuerUniqueID[1] IMPLICIT UniqueIdentifier OPTIONAL,<br>
    /// — If present, version shall be v2 or v3<br>
    ///<br>
    /// subjectUniqueID[2] IMPLICIT UniqueIdentifier OPTIONAL,<br>
    /// — If present, version shall be v2 or v3<br>
    ///<br>
    /// extensions[3] EXPLICIT Extensions OPTIONAL<br>
    /// — If present, version shall be v3<br>
    /// }<br>
    /// Version ::= INTEGER<br>
    /// { v1(0), v2(1), v3(2) }<br>
    /// CertificateSerialNumber ::= INTEGER<br>
    /// Validity ::= SEQUENCE {<br>
    /// notBefore Time,<br>
    /// notAfter Time }<br>
    /// SubjectPublicKeyInfo ::= SEQUENCE {<br>
    /// algorithm AlgorithmIdentifier,<br>
    /// subjectPublicKey BIT STRING }<br>
    /// Time ::= CHOICE {<br>
    /// utcTime UTCTime,<br>
    /// generalTime GeneralizedTime }<br>
    /// Extensions ::= SEQUENCE SIZE (1..MAX) OF Extension<br>
    /// Extension ::= SEQUENCE {<br>
    /// extnId EXTENSION.&amp; id({ExtensionSet}),<br>
    /// critical BOOLEAN DEFAULT FALSE,<br>
    /// extnValue OCTET STRING,<br>
    /// — contains a DER encoding of a value of type<br>
    /// — the type EXTENSION.&amp; ExtnType<br>
    /// — for the extension object identified by extnId<br>
    /// }<br>
    /// NOTE 1 – The preceding definition is not formal. (Other fields may be present.) A full definition can be found in Recommendation ITU-T X.509 | ISO/IEC 9594-8.<br>
    /// NOTE 2 – The GeneralizedTime may contain a local time differential factor in place of a "Z". This is not usable in the given context.<br>
    /// x509v2AttrCert ::= AttributeCertificateV2<br>
    /// AttributeCertificateV2 ::= SIGNED<br>
    /// { AttributeCertificateInfoV2 }<br>
    /// AttributeCertificateInfoV2 ::= SEQUENCE {<br>
    /// version AttCertVersionV2 DEFAULT v2,<br>
    /// subject CHOICE {<br>
    /// baseCertificateID[0] IssuerSerial,<br>
    /// — Associated with a Public Key Certificate<br>
    /// subjectName[1] GeneralNames },<br>
    /// — Associated with a Name<br>
    /// issuer GeneralNames,<br>
    /// signature AlgorithmIdentifier,<br>
    /// serialNumber CertificateSerialNumber,<br>
    /// attrCertValidityPeriod AttCertValidityPeriod,<br>
    /// attributes SEQUENCE OF Attribute,<br>
    /// issuerUniqueID UniqueIdentifier OPTIONAL,<br>
    /// extensions Extensions OPTIONAL<br>
    /// }<br>
    /// AttCertVersionV2 ::= INTEGER { v2(1) }<br>
    /// NOTE − The identifier for an attribute certificate extension is the same as the corresponding extension for public key certificates.<br>
    /// This type is used because the CMPCertificate type is defined with an extension marker, and therefore cannot be an untagged CHOICE element.<br>
    /// </summary>
    public class OOBCert : CMPCertificate {
        /// <summary>
        /// OOBCert uses exactly the same encoding as CMPCertificate. It exists as its own type only
        /// so that accept can pick the OOBCert overload on the visitor, which lets visitors tell an
        /// out-of-band certificate apart from an ordinary CMPCertificate field even though the
        /// bytes are identical.
        /// </summary>
        public override void accept(PKIXCMPVisitor visitor) {
            visitor.visit(this);
        }
    }
}
