namespace br.com.prinodor.j128
{
	/// <summary>
	/// The DES key factory the provider tables register; the conversion work is that of
	/// DESSecretKeyFactorySpi, which also checks the CryptoLib license.
	/// </summary>
	public class DESKeyFactorySpi:DESSecretKeyFactorySpi
	{
	}
}
