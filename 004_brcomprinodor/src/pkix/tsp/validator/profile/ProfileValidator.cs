namespace br.com.prinodor.pkix.tsp.validator.profile
{
	/// <summary>
	/// A validator of one part of a timestamp profile; ProfileValidatorException names the one that
	/// failed.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaInterface]
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkix/tsp/validator/Validator;")]
	public interface ProfileValidator : br.com.prinodor.pkix.tsp.validator.Validator
	{
	}
}
