namespace br.com.prinodor.pkix.tsp.validator.profile
{
	/// <summary> Thrown when a {@link VersionValidator version validator} fails on validation.
	/// 
	/// </summary>
	/// <seealso cref="VersionValidator">
	/// 
	/// </seealso>
	public class VersionNotSupportedException:ProfileValidatorException
	{
		/// <summary>
		/// The unsupported version is kept for this exception and is not exposed by any method
		/// shown here.
		/// </summary>
		private readonly int version;
		
		public VersionNotSupportedException(ProfileValidator validator, int version):base(validator)
		{
			this.version = version;
		}
	}
}
