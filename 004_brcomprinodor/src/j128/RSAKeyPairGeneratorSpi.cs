using System;
using com.ms.vjsharp.lang;
namespace br.com.prinodor.j128
{
	
	
	public class RSAKeyPairGeneratorSpi : java.security.KeyPairGeneratorSpi
	{
		private java.security.SecureRandom random;
		private RSAAlgorithmParameterSpec params_Renamed_Field;
		
		/// <summary>
		/// The default is 1024; if that spec is rejected, the parameters stay null.
		/// </summary>
		public RSAKeyPairGeneratorSpi():base("RSA")
		{
			random = null;
			params_Renamed_Field = null;
			br.com.prinodor.j128.License.checkJ128CryptoLibLicense();
			try 
			{
				this.params_Renamed_Field = new RSAAlgorithmParameterSpec(1024);
			}
			catch (java.security.spec.InvalidParameterSpecException)
			{
			}
		}
		
		/// <summary>
		/// An unsupported strength falls back to 512; if that also fails, the previous parameters
		/// stay in place.
		/// </summary>
		public override void initialize(int strength, java.security.SecureRandom random)
		{
			this.random = random;
			br.com.prinodor.j128.License.checkJ128CryptoLibLicense();
			try 
			{
				params_Renamed_Field = new RSAAlgorithmParameterSpec(strength);
			}
			catch (java.security.spec.InvalidParameterSpecException)
			{
				try 
				{
					params_Renamed_Field = new RSAAlgorithmParameterSpec(512);
				}
				catch (java.security.spec.InvalidParameterSpecException)
				{
				}
			}
		}
		
		public override void initialize(java.security.spec.AlgorithmParameterSpec params_Renamed, java.security.SecureRandom random)
		{
			// Only this library's own parameter spec is accepted; generic AlgorithmParameterSpec
			// types are refused before the licence check.
			if (!((System.Object) params_Renamed is RSAAlgorithmParameterSpec))
				throw  new java.security.InvalidAlgorithmParameterException("not a br.com.prinodor.j128.RSAAlgorithmParameterSpec");
			br.com.prinodor.j128.License.checkJ128CryptoLibLicense();
			this.random = random;
			this.params_Renamed_Field = (RSAAlgorithmParameterSpec) params_Renamed;
		}
	}
}
