namespace br.com.prinodor.pkcs.pkcs5.asn1
{
	/// <summary>
	/// Object identifiers of the PKCS #5 v2.0 module.
	/// </summary>
	public class PKCS5v20Constants
	{
		/// <summary>id-PBKDF2 (pkcs-5 12).</summary>
		public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_PBKDF2 = new br.com.prinodor.asn1.ASN1ObjectIdentifier("1.2.840.113549.1.5.12");
        public PKCS5v20Constants()
        {
        }
    }
}
