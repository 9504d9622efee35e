namespace br.com.prinodor.pkcs.pkcs3.asn1
{
	/// <summary>
	/// Object identifiers of PKCS #3.
	/// </summary>
	public class PKCS3Constants
	{
        /// <summary>dhKeyAgreement, the algorithm of Diffie-Hellman keys (PKCS #3).</summary>
        public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier DHKEYAGREEMENT = new br.com.prinodor.asn1.ASN1ObjectIdentifier("1.2.840.113549.1.3.1");
        public PKCS3Constants()
        {
        }
    }
}
