/*
 * Holds five OCSP object identifiers as static readonly fields, each built once when the type
 * initializes. They share the arc 1.3.6.1.5.5.7.48.1 and differ only in their final component,
 * from 1 to 5.
 */
using System.Runtime.CompilerServices;

namespace br.com.prinodor.pkix.ocsp.asn1
{
    // Namespace: br.com.prinodor.pkix.ocsp.asn1
    public class OCSPConstants
    {
        /// <summary>id-pkix-ocsp arcs of RFC 2560.</summary>
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_PKIX_OCSP_BASIC = new br.com.prinodor.asn1.ASN1ObjectIdentifier("1.3.6.1.5.5.7.48.1.1");
        /// <summary>
        /// Next arcs after BASIC's final 1, numbered 2 to 5, in this order: NONCE, CRL, RESPONSE,
        /// NOCHECK.
        /// </summary>
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_PKIX_OCSP_NONCE = new br.com.prinodor.asn1.ASN1ObjectIdentifier("1.3.6.1.5.5.7.48.1.2");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_PKIX_OCSP_CRL = new br.com.prinodor.asn1.ASN1ObjectIdentifier("1.3.6.1.5.5.7.48.1.3");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_PKIX_OCSP_RESPONSE = new br.com.prinodor.asn1.ASN1ObjectIdentifier("1.3.6.1.5.5.7.48.1.4");
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_PKIX_OCSP_NOCHECK = new br.com.prinodor.asn1.ASN1ObjectIdentifier("1.3.6.1.5.5.7.48.1.5");
        /// <summary>
        /// Instances carry no state; all content is in the static fields.
        /// </summary>
        public OCSPConstants()
        {
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            // Shallow copy of an object with no instance fields.
            return base.MemberwiseClone();
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            // Text comes from ObjectImpl.jloToString, not from the identifiers.
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
