namespace br.com.prinodor.pkix.tsp.validator.profile
{
	/// <summary> Thrown when a {@link PolicyValidator policy validator} fails on validation.
	/// 
	/// </summary>
	/// <seealso cref="PolicyValidator">
	/// 
	/// </seealso>
	public class PolicyNotSupportedException:ProfileValidatorException
	{
		/// <summary>
		/// The rejected policy is kept for this exception and is not exposed by any method shown
		/// here.
		/// </summary>
		private readonly TSPPolicy policy;
		
		public PolicyNotSupportedException(ProfileValidator validator, TSPPolicy policy):base(validator)
		{
			this.policy = policy;
		}
	}
}
