using br.com.prinodor.asn1;
using br.com.prinodor.misc;

namespace br.com.prinodor.pkix.x509.extns.netscape.asn1
{
	/// <summary> Class encapsulating a set of OIDs related to Netscape Proprietary extensions
	/// 
	/// </summary>
	public class NetscapeExtensionsConstants
	{
	}
}
