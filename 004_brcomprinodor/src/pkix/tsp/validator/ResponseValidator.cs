/*
 * A Validator that checks a TSP response. The method returns nothing, so a rejection is signalled
 * by throwing ValidatorException.
 */
namespace br.com.prinodor.pkix.tsp.validator
{
	[global::com.ms.vjsharp.cor.JavaInterface]
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkix/tsp/validator/Validator;")]
	public interface ResponseValidator : Validator
	{
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/tsp/validator/ValidatorException;")]
		void validateResponse(TSPResponse response);
	}
}
