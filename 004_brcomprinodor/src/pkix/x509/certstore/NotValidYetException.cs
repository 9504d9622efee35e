/*
 * Validation error whose message carries the date the chain becomes valid.
 */
namespace br.com.prinodor.pkix.x509.certstore
{
	public class NotValidYetException:ValidatorException
	{
		public NotValidYetException(java.util.Date notBefore) : base("Certificate chain not valid until " + notBefore)
		{
		}
	}
}
