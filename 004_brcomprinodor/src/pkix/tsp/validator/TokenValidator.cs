/*
 * A Validator for TSP tokens that also takes TokenValidatorParams. A rejection arrives as a
 * ValidatorException, since the method returns void, and @params escapes the C# keyword.
 */
namespace br.com.prinodor.pkix.tsp.validator
{
	[global::com.ms.vjsharp.cor.JavaInterface]
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkix/tsp/validator/Validator;")]
	public interface TokenValidator : Validator
	{
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/tsp/validator/ValidatorException;")]
		void validateToken(TSPToken token, TokenValidatorParams @params);
	}
}
