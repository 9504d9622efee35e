using java.io;
using java.security;
using java.security.spec;
using br.com.prinodor.j128;

namespace br.com.prinodor.j128
{
	/// <summary> This class implements the algorith parameter generator for the encryption algorithm IDEA.
	/// </summary>
	public class IDEAParameterGeneratorSpi : IVParameterGeneratorSpi
	{
		/// <summary> Constructor.</summary>
		public IDEAParameterGeneratorSpi()
		{
			// The base constructor has already run this same check, so it runs twice.
			License.checkJ128CryptoLibLicense();
		}
		
		
		/// <summary>
		/// Method used  by the engineInit methods of IVParameterGeneratorSpi.
		/// Sets the algorithm name to IDEA.
		/// </summary>
		public override void init()
		{
			License.checkJ128CryptoLibLicense();
			// IVParameterGeneratorSpi leaves alg null until a subclass sets it here.
			alg = "IDEA";
		}
	}
}
