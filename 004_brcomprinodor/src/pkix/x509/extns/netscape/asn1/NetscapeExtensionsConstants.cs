using br.com.prinodor.asn1;
using br.com.prinodor.misc;

namespace br.com.prinodor.pkix.x509.extns.netscape.asn1
{
	/// <summary> Class encapsulating a set of OIDs related to Netscape Proprietary extensions
	/// 
	/// </summary>
	public class NetscapeExtensionsConstants
	{
		/// <summary>netscape-cert-type (2.16.840.1.113730.1.1).</summary>
		public static readonly ASN1ObjectIdentifier NETSCAPE_CERT_TYPE = new ASN1ObjectIdentifier("2.16.840.1.113730.1.1");
	}
}
