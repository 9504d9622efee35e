/*
 * Signals an OCSP answer whose certificate status is unknown, with a fixed message.
 */
namespace br.com.prinodor.pkix.ocsp
{	
	public class UnknownCertificateStatusException : OCSPException
	{
		private static readonly long serialVersionUID = -8000529539965332451L;

		public UnknownCertificateStatusException():base("Certificate status is unknown")
		{
		}
	}
}
