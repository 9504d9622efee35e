/*
 * Profile validation error that records the name of a hash algorithm, alongside the validator
 * passed on to the base class.
 */
namespace br.com.prinodor.pkix.tsp.validator.profile
{
	public class HashAlgorithmNotSupportedException : br.com.prinodor.pkix.tsp.validator.profile.ProfileValidatorException
	{
		private readonly string hashAlgorithm;
		public HashAlgorithmNotSupportedException(br.com.prinodor.pkix.tsp.validator.profile.ProfileValidator validator, string hashAlgorithm) : base(validator)
		{

			this.hashAlgorithm = hashAlgorithm;
		}
	}
}
