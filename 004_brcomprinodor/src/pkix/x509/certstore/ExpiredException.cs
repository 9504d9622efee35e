/*
 * Validation error whose message carries the chain's expiry date.
 */
namespace br.com.prinodor.pkix.x509.certstore
{
	public class ExpiredException:ValidatorException
	{
		public ExpiredException(java.util.Date notAfter) : base("Certificate chain has already expired at " + notAfter)
		{
		}
	}
}
