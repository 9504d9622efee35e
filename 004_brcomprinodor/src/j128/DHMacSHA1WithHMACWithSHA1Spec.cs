using System;
namespace br.com.prinodor.j128
{
	public class DHMacSHA1WithHMACWithSHA1Spec:DHMacParameterSpec
	{
		/// <summary> Algorithm name of the keys of this specification.</summary>
		public const System.String ALGORITHM_NAME = "DHMacSHA1WithHMACWithSHA1";
		
		/// <summary>
		/// Fixes the digest to SHA1 and the mac to HMACwithSHA1 for every instance.
		/// </summary>
		public  DHMacSHA1WithHMACWithSHA1Spec():base("SHA1", "HMACwithSHA1")
		{
		}
		
		/// <summary> Returns the key size, in bits, to be used by this specification.
		/// It is a hint that the specific implementation should
		/// use to parametrize a KeyGenerator.
		/// </summary>
		/// <b>Note that by now it returns onlye 64.</b> 
		public override int getKeySize()
		{
			// Constant hint for key generation, in bits, whatever the caller wants.
			return 64;
		}

		public override System.String getAlgorithm()
		{
			return ALGORITHM_NAME;
		}
		
		public override System.String getMessageDigestOid()
		{
			// Dotted OID returned for the message digest, matched with the SHA1 name passed to the
			// base.
			return "1.3.14.3.2.26";
		}
		
		public override System.String getMacOid()
		{
			return "1.3.6.1.5.5.8.1.2";
		}
	}
}
