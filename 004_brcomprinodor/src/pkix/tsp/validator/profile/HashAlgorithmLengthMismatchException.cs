/*
 * Profile validation error that records a hash algorithm name together with the length it should
 * have and the length given, kept in private read-only fields.
 */
namespace br.com.prinodor.pkix.tsp.validator.profile
{
	public class HashAlgorithmLengthMismatchException : br.com.prinodor.pkix.tsp.validator.profile.ProfileValidatorException
	{
		private readonly string algorithm;
        private readonly int correctLength;
		private readonly int givenLength;
		public HashAlgorithmLengthMismatchException(br.com.prinodor.pkix.tsp.validator.profile.ProfileValidator validator, string algorithm, int correctLength, int givenLength) : base(validator)
		{

			this.algorithm = algorithm;
			this.correctLength = correctLength;
			this.givenLength = givenLength;
		}
	}
}
