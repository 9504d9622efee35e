/*
 * Accepts an issuer entry only if its key verifies the fixed subject's signature.
 */
namespace br.com.prinodor.pkix.x509.certstore
{
	public class SignsFilter:SignatureFilter
	{
		private readonly CertEntry subject;
		
		public SignsFilter(CertEntry subject)
		{
			this.subject = subject;
		}
		
		public override bool accepted(CertEntry issuer)
		{
			return SignatureFilter.verify(issuer, subject);
		}
	}
}
