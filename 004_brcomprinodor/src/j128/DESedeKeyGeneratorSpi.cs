namespace br.com.prinodor.j128
{
	/// <summary>
	/// The DESede key generator the provider tables register; keys are made by
	/// TripleDESKeyGeneratorSpi, which also checks the CryptoLib license.
	/// </summary>
	public class DESedeKeyGeneratorSpi:TripleDESKeyGeneratorSpi
	{
	}
}
