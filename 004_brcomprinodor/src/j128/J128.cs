using System;
using br.com.prinodor.j128;
using br.com.prinodor.j128.provider;

namespace br.com.prinodor.j128
{
	/// <summary> This class integrates all the J128 implementations.</summary>
	public class J128:StructuredProvider
	{		
		/// <summary> Informs about the provider.</summary>		
		private const System.String INFO = "J128 (RSA, RC4, IDEA, DES and 3DES implementations for encipherment, key factory conversion, key and keypair generation, encipherment, secret key factory conversion; keystore; key-exchange; signature)";
		
		/// The provider name.
		public const System.String NAME = "J128";
		
		// Information about all the engines implemented under the J128 provider.
		private static readonly EngineInformation[][] engines =
				{
					/* Key Factory Implementations */
					new EngineInformation[]{DefaultEngineInformation.newEngineInformation("KeyFactory", "DES", "br.com.prinodor.j128.DESKeyFactorySpi", null, "OID.1.3.14.3.2.7"), DefaultEngineInformation.newEngineInformation("KeyFactory", "IDEA", "br.com.prinodor.j128.IDEASecretKeyFactorySpi", null, null), DefaultEngineInformation.newEngineInformation("KeyFactory", "DESede", "br.com.prinodor.j128.DESedeKeyFactorySpi", null, null)}, 
					
					
					/* Key generator engines */
					new EngineInformation[]{DefaultEngineInformation.newEngineInformation("KeyGenerator", "DES", "br.com.prinodor.j128.DESKeyGeneratorSpi", null, "OID.1.3.14.3.2.7"), DefaultEngineInformation.newEngineInformation("KeyGenerator", "IDEA", "br.com.prinodor.j128.IDEAKeyGeneratorSpi", null, null), DefaultEngineInformation.newEngineInformation("KeyGenerator", "DESede", "br.com.prinodor.j128.DESedeKeyGeneratorSpi", null, "OID.1.2.840.113549.3.7")}, 
					
					// Key Pair Generator Implementations
					new EngineInformation[]{DefaultEngineInformation.newEngineInformation("KeyPairGenerator", "RSA", "br.com.prinodor.j128.RSAKeyPairGeneratorSpi", null, new System.String[]{"RSA", "1.2.840.113549.1.1.1", "RSAEncrPriv", "RSA-Cert"})}, 
					
					
					/* Uses DESkeyFactory to find info about encryption algorithm,
					*  however there is no need to register its existence */
					new EngineInformation[]{DefaultEngineInformation.newEngineInformation("SecretKeyFactory", "DES", null, null, new System.String[]{"DES/ECB/NOPADDING", "DES/ECB/NoPadding", "DES", "1.2.840.113549.3.5", "OID.1.2.840.113549.3.5"}), DefaultEngineInformation.newEngineInformation("SecretKeyFactory", "IDEA", null, null, new System.String[]{"IDEA/CBC/NOPADDING", "IDEA/CBC/NoPadding", "IDEA", "OID.1.3.6.1.4.1.188.7.1.1.2"}), DefaultEngineInformation.newEngineInformation("SecretKeyFactory", "DESede", null, null, new System.String[]{"DESede/ECB/NOPADDING", "DESede/ECB/NoPadding", "DESede"})}, 
					
					
					/* CIPHER implementations*/
					new EngineInformation[]{DefaultEngineInformation.newEngineInformation("Cipher", "DES", "br.com.prinodor.j128.SymmetricCipher", null, new System.String[]{"DES/ECB/NOPADDING", "DES/ECB/NoPadding", "1.3.14.3.2.7", "OID.1.3.14.3.2.7", "1.2.840.113549.3.5", "OID.1.2.840.113549.3.5"}), DefaultEngineInformation.newEngineInformation("Cipher", "IDEA", "br.com.prinodor.j128.SymmetricCipher", null, new System.String[]{"IDEA/CBC/NOPADDING", "IDEA/CBC/NoPadding"}), DefaultEngineInformation.newEngineInformation("Cipher", "DESede", "br.com.prinodor.j128.SymmetricCipher", null, new System.String[]{"DESede/ECB/NOPADDING", "DESede/ECB/NoPadding", "1.2.840.113549.3.7", "OID.1.2.840.113549.3.7"})}, 
					
					
					/* Provider list */
					new EngineInformation[]{DefaultEngineInformation.newEngineInformation("Provider", NAME, "br.com.prinodor.j128.J128", null, null)},
				};
		
		/// <summary> Constructs a provider instance for the J128 library. A system
		/// administrator can install this provider without a version number,
		/// in which case the latest version will be installed.
		/// 
		/// </summary>
		public J128() : base(new DefaultProviderInformation("J128", 1.1, INFO))
		{		
			// All nine module licenses are required, checked in this order. The first one not
			// granted throws a SecurityException and the provider is never built, so an install
			// licensed only for CryptoLib cannot construct this class.
			License.checkJ128ASN1License();
			License.checkJ128CryptoLibLicense();
			License.checkJ128CryptoLibPlusLicense();
			License.checkJ128SSLLicense();
			License.checkJ128DigitalEnvelopeLicense();
			License.checkJ128PKIXLicense();
			License.checkJ128X509License();
			License.checkJ128SmartCardLicense();
			License.checkJ128HSMLicense();
			
			// This table matches J128CryptoLib.engines row for row, except that the Provider row
			// names this class. Keep the two in step when an engine or alias changes.
			for (int i = 0; i < engines.Length; i++)
				addEngines(engines[i]);
			update();
		}		
	}
}
