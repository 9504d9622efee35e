/*
 * Shared object identifier constants for X.509 certificate and CRL extensions and for access
 * methods. Each field holds one ASN1ObjectIdentifier built from its dotted string when the class
 * is initialized, so every reader gets the same instance.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkix.x509.imp.asn1 {
    /// <summary>
    /// The object identifiers of the certificate and CRL extensions (RFC 3280).
    /// </summary>
    public class PKIX1Implicit88Constants {
        /// <summary>
        /// The ID_CE_ identifiers all lie under the 2.5.29 arc and are listed in ascending order of
        /// their last number, so a new one can be placed by that number.
        /// </summary>
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_CE_SUBJECTDIRECTORYATTRIBUTES = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.29.9");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_CE_SUBJECTKEYIDENTIFIER = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.29.14");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_CE_KEYUSAGE = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.29.15");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_CE_PRIVATEKEYUSAGEPERIOD = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.29.16");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_CE_SUBJECTALTNAME = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.29.17");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_CE_ISSUERALTNAME = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.29.18");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_CE_BASICCONSTRAINTS = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.29.19");
        /// <summary>
        /// ID_CE_CRLNUMBER through ID_CE_CERTIFICATEISSUER identify extensions carried in CRLs or
        /// in CRL entries rather than in certificates.
        /// </summary>
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_CE_CRLNUMBER = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.29.20");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_CE_CRLREASONS = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.29.21");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_CE_HOLDINSTRUCTIONCODE = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.29.23");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_CE_INVALIDITYDATE = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.29.24");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_CE_DELTACRLINDICATOR = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.29.27");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_CE_ISSUINGDISTRIBUTIONPOINT = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.29.28");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_CE_CERTIFICATEISSUER = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.29.29");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_CE_NAMECONSTRAINTS = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.29.30");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_CE_CRLDISTRIBUTIONPOINTS = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.29.31");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_CE_CERTIFICATEPOLICIES = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.29.32");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_CE_POLICYMAPPINGS = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.29.33");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_CE_AUTHORITYKEYIDENTIFIER = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.29.35");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_CE_POLICYCONSTRAINTS = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.29.36");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_CE_EXTKEYUSAGE = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.29.37");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_CE_FRESHESTCRL = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.29.46");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_CE_INHIBITANYPOLICY = new br.com.prinodor.asn1.ASN1ObjectIdentifier("2.5.29.54");
        /// <summary>
        /// The two ID_PE_ fields lie under 1.3.6.1.5.5.7.1 rather than 2.5.29, but they are still
        /// extension identifiers, like the ID_CE_ ones.
        /// </summary>
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_PE_AUTHORITYINFOACCESS = new br.com.prinodor.asn1.ASN1ObjectIdentifier("1.3.6.1.5.5.7.1.1");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_PE_SUBJECTINFOACCESS = new br.com.prinodor.asn1.ASN1ObjectIdentifier("1.3.6.1.5.5.7.1.11");
        /// <summary>
        /// The ID_AD_ values are not extension identifiers. They name the access method inside an
        /// AccessDescription of the info access extensions above.
        /// </summary>
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_AD_OCSP = new br.com.prinodor.asn1.ASN1ObjectIdentifier("1.3.6.1.5.5.7.48.1");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_AD_CAISSUERS = new br.com.prinodor.asn1.ASN1ObjectIdentifier("1.3.6.1.5.5.7.48.2");
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(4227076)]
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
