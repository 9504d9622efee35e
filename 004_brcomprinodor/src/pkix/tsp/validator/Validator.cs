namespace br.com.prinodor.pkix.tsp.validator
{
	/// <summary>
	/// Common type of the request, response and token validators.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface Validator
	{
	}
}
