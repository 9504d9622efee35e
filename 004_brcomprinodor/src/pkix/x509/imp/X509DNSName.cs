/*
 * String general name built with type code 2, the code X509DNSSubTree queries for.
 */
using com.ms.vjsharp.cor;

namespace br.com.prinodor.pkix.x509.imp
{
	public class X509DNSName : X509StringGeneralName
	{
		public X509DNSName()
			: base(2)
		{
		}

		public X509DNSName(string text)
			: base(2, text)
		{
		}
	}
}
