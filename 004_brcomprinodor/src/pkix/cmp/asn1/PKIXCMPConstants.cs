namespace br.com.prinodor.pkix.cmp.asn1
{
    /// <summary>
    /// Object identifiers of the PKIXCMP module (RFC 4210).
    /// </summary>
    public class PKIXCMPConstants 
    {
        /// <summary>id-PasswordBasedMac, the protection algorithm of a password based MAC.</summary>
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_PASSWORDBASEDMAC = new br.com.prinodor.asn1.ASN1ObjectIdentifier("1.2.840.113533.7.66.13");
        /// <summary>id-DHBasedMac, the protection algorithm of a Diffie-Hellman based MAC.</summary>
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_DHBASEDMAC = new br.com.prinodor.asn1.ASN1ObjectIdentifier("1.2.840.113533.7.66.30");
    }
}
