namespace br.com.prinodor.pkix.x509.exp.asn1
{
    /// <summary>
    /// Object identifiers of the PKIX algorithms the library names.
    /// </summary>
    public class PKIXConstants
    {
        /// <summary>hMAC-SHA1 (RFC 3370).</summary>
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier id_hmac_sha1 = new br.com.prinodor.asn1.ASN1ObjectIdentifier("1.3.6.1.5.5.8.1.2");
    }
}
