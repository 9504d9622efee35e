/*
 * Profile validation error thrown by ExtensionValidator when a request or token contains an
 * extension whose OID is not in the allowed set.
 */
namespace br.com.prinodor.pkix.tsp.validator.profile
{
	public class ExtensionNotSupportedException : br.com.prinodor.pkix.tsp.validator.profile.ProfileValidatorException
	{
		private readonly string extensionOID;
		public ExtensionNotSupportedException(br.com.prinodor.pkix.tsp.validator.profile.ProfileValidator validator, string extensionOID) : base(validator)
		{

			this.extensionOID = extensionOID;
		}
	}
}
