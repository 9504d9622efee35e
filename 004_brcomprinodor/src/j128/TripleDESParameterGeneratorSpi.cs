/*
 * Sets the inherited alg field to "3DES" after the license check in init.
 */
namespace br.com.prinodor.j128
{
	using javax.crypto;

	public class TripleDESParameterGeneratorSpi:IVParameterGeneratorSpi
	{

		public override void  init()
		{
			License.checkJ128CryptoLibLicense();

			alg = "3DES";
		}
	}
}
