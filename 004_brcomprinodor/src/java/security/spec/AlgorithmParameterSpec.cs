namespace java.security.spec
{
	/// <summary>Marks a transparent specification of algorithm parameters.</summary>
	public interface AlgorithmParameterSpec
	{
	}

	/// <summary>Marks a transparent specification of key material.</summary>
	public interface KeySpec
	{
	}
}
