using System;
using java.security;
using br.com.prinodor.j128;
using br.com.prinodor.j128.provider;

namespace br.com.prinodor.j128
{
	/// <summary> This class integrates J128 CryptoLib implementations with the rest of the 
	/// J128 implementations.</summary>
	public class J128CryptoLibPlus:StructuredProvider
	{		
		/// <summary>
		/// The constructor appends J128CryptoLib.INFO directly after this text, with no separator
		/// between them.
		/// </summary>
		private const System.String INFO = "J128CryptoLibPlus (All J128CryptoLib implementations, plus keystore; pbe)";
		
		/// The provider name.
		public const System.String NAME = "J128";
		
		// Information about all the engines implemented under the J128 provider.
		private static readonly EngineInformation[][] engines =
				{
					/* Algorithm Parameter Generator Implementations */
					
					new EngineInformation[]{DefaultEngineInformation.newEngineInformation("AlgorithmParameterGeneratorSpi", "DESede", "br.com.prinodor.j128.DESedeParameterGeneratorSpi", null, "OID.1.2.840.113549.3.7"), DefaultEngineInformation.newEngineInformation("AlgorithmParameterGeneratorSpi", "PBEWithMD5AndDES", "br.com.prinodor.j128.PBEParameterGeneratorSpi", null, new System.String[]{"1.2.840.113549.1.5.3", "PBE/MD5/DES", "PBEWithMD5AndDES"}), DefaultEngineInformation.newEngineInformation("AlgorithmParameterGeneratorSpi", "PBEWithMD5AndTripleDES", "br.com.prinodor.j128.PBEParameterGeneratorSpi", null, new System.String[]{"PBE/MD5/DESede", "PBEWithMD5AndTripleDES", "DES-EDE3-CBC"})}, 
					
					
					/* Algorithm Parameters Implementations */
					
					new EngineInformation[]{DefaultEngineInformation.newEngineInformation("AlgorithmParameters", "DES", "br.com.prinodor.j128.IVParametersSpi", null, "OID.1.3.14.3.2.7"), DefaultEngineInformation.newEngineInformation("AlgorithmParameters", "IDEA", "br.com.prinodor.j128.IVParametersSpi", null, null), DefaultEngineInformation.newEngineInformation("AlgorithmParameters", "DESede", "br.com.prinodor.j128.IVParametersSpi", null, "OID.1.2.840.113549.3.7")}, 
					
					
					/* Keystore Implementations */

					new EngineInformation[]{DefaultEngineInformation.newEngineInformation("KeyStore", "J128JKS", "br.com.prinodor.j128.AuxiliarJavaKeyStore", null, null), DefaultEngineInformation.newEngineInformation("KeyStore", "J128PKCS12", "br.com.prinodor.j128.J128PKCS12KeyStore", null, null)}, 

					/* Provider list */
					
					new EngineInformation[]{DefaultEngineInformation.newEngineInformation("Provider", NAME, "br.com.prinodor.j128.J128CryptoLibPlus", null, null)},
				};
		
		/// <summary> Constructs a provider instance for the J128 library. A system
		/// administrator can install this provider without a version number,
		/// in which case the latest version will be installed.
		/// 
		/// </summary>
		public J128CryptoLibPlus():base(new DefaultProviderInformation("J128", 1.1, INFO + J128CryptoLib.INFO))
		{
			// Only the Plus license is checked here. The engine classes registered below check
			// their own licenses when they are constructed, for example the CryptoLib license in
			// IDEASecretKeyFactorySpi.
			License.checkJ128CryptoLibPlusLicense();
			
			// This provider's own table is added first, then the whole J128CryptoLib table, all
			// under the provider name "J128". Both tables include a Provider row, so two Provider
			// entries are added.
			for (int i = 0; i < engines.Length; i++)
				addEngines(engines[i]);
			
			// This is the same public array that J128CryptoLib registers, so editing that table
			// changes both providers.
			EngineInformation[][] j128CLengines = J128CryptoLib.engines;
			for (int i = 0; i < j128CLengines.Length; i++)
				addEngines(j128CLengines[i]);
			update();
		}
	}
}
