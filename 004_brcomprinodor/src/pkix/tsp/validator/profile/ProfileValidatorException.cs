namespace br.com.prinodor.pkix.tsp.validator.profile
{
	/// <summary> Superclass for all exceptions on profile validation.
	/// 
	/// </summary>
	public class ProfileValidatorException:ValidatorException
	{
        /// <summary>
        /// This is the profile validator that raised the failure, so a caller can tell which check
        /// failed.
        /// </summary>
        private readonly ProfileValidator validator;
		
		public ProfileValidatorException(ProfileValidator validator)
		{
			this.validator = validator;
		}

		public virtual ProfileValidator getValidator()
		{
			return validator;
		}
	}
}
