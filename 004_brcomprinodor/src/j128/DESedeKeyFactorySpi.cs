namespace br.com.prinodor.j128
{
	/// <summary>
	/// The DESede key factory the provider tables register; the conversion work is that of
	/// TripleDESSecretKeyFactorySpi, which also checks the CryptoLib license.
	/// </summary>
	public class DESedeKeyFactorySpi:TripleDESSecretKeyFactorySpi
	{
	}
}
