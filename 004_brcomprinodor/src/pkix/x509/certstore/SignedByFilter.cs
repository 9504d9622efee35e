/*
 * Accepts a subject entry only if its signature verifies with the fixed issuer's public key.
 */
namespace br.com.prinodor.pkix.x509.certstore
{
	public class SignedByFilter:SignatureFilter
	{
		private readonly CertEntry issuer;
		
		public SignedByFilter(CertEntry issuer)
		{
			this.issuer = issuer;
		}
		
		public override bool accepted(CertEntry subject)
		{
			return SignatureFilter.verify(issuer, subject);
		}
	}
}
