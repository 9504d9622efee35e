/*
 * Holds two fixed object identifiers as shared read-only instances, created once with the class,
 * so callers compare against them instead of building new ones.
 */
namespace br.com.prinodor.pkix.tsp.asn1
{	    
	/// <summary>
	/// Object identifiers of the PKIXTSP module (RFC 3161).
	/// </summary>
	public class PKIXTSPConstants
	{
		public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_CT_TSTINFO = new br.com.prinodor.asn1.ASN1ObjectIdentifier("1.2.840.113549.1.9.16.1.4");
		public static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier ID_AA_TIMESTAMPTOKEN = new br.com.prinodor.asn1.ASN1ObjectIdentifier("1.2.840.113549.1.9.16.2.14");
	}
}
