/*
 * Converts between SecretKeySpec objects and SharedSecretKey. engineGenerateSecret reads the
 * spec's bytes as an ASN.1 encoding and decodes them through the SharedSecretKey constructor.
 * engineGetKeySpec goes the other way, wrapping the key's getEncoded bytes and algorithm name in a
 * new SecretKeySpec. getInstance hands out one shared instance, created on the first call.
 */
namespace br.com.prinodor.j128
{
	using global::com.ms.vjsharp.cor;
	using global::com.ms.vjsharp.lang;
	
	public class SharedSecretKeyFactorySpi : javax.crypto.SecretKeyFactorySpi
	{
		private static br.com.prinodor.j128.SharedSecretKeyFactorySpi sharedSecretKeyFactory = null;
		
		public static br.com.prinodor.j128.SharedSecretKeyFactorySpi getInstance()
		{
			if (br.com.prinodor.j128.SharedSecretKeyFactorySpi.sharedSecretKeyFactory == null)
				br.com.prinodor.j128.SharedSecretKeyFactorySpi.sharedSecretKeyFactory = new br.com.prinodor.j128.SharedSecretKeyFactorySpi();
			return br.com.prinodor.j128.SharedSecretKeyFactorySpi.sharedSecretKeyFactory;
		}
		public SharedSecretKeyFactorySpi()
		{
			br.com.prinodor.j128.License.checkJ128CryptoLibLicense();
		}
		
		[JavaFlags(4)]
		[JavaThrownExceptions("1;java/security/spec/InvalidKeySpecException;")]
		public override javax.crypto.SecretKey engineGenerateSecret(java.security.spec.KeySpec keySpec)
		{
			br.com.prinodor.j128.SharedSecretKey sskey = null;
			try
			{
				// The spec must be a SecretKeySpec holding an ASN1SharedSecretKey encoding; a
				// DecodingException is reported as InvalidKeySpecException.
				sskey = new br.com.prinodor.j128.SharedSecretKey(((javax.crypto.spec.SecretKeySpec) keySpec).getEncoded());
			}
			catch (br.com.prinodor.asn1.DecodingException e)
			{
				e.printStackTrace();
				throw new java.security.spec.InvalidKeySpecException(new System.Text.StringBuilder().Append("Invalid key spec: ").Append(e.getMessage()).ToString());
			}
			return sskey;
		}
		
		[JavaFlags(4)]
		[JavaThrownExceptions("1;java/security/spec/InvalidKeySpecException;")]
		public override java.security.spec.KeySpec engineGetKeySpec(javax.crypto.SecretKey key, java.lang.Class keySpec)
		{
			try
			{
				// Accepts only SharedSecretKey instances whose format is RAW, compared ignoring
				// case.
				if (key == null || !(key is br.com.prinodor.j128.SharedSecretKey) || !StringImpl.equalsIgnoreCase(((javax.crypto.SecretKey) key).getFormat(), "RAW"))
					throw new java.security.spec.InvalidKeySpecException("Invalid key format/algorithm.");
				java.lang.Class secretKeySpec = java.lang.Class.forName("javax.crypto.spec.SecretKeySpec");
				// The requested class must be SecretKeySpec or a subclass of it; null is refused.
				if (keySpec == null || !secretKeySpec.isAssignableFrom(keySpec))
					throw new java.security.spec.InvalidKeySpecException("Invalid key spec.");
				return new javax.crypto.spec.SecretKeySpec(((javax.crypto.SecretKey) key).getEncoded(), ((java.security.Key) key).getAlgorithm());
			}
			catch (java.lang.ClassNotFoundException e)
			{
				// Raised only if the SecretKeySpec class cannot be loaded by name.
				throw new java.security.spec.InvalidKeySpecException(new System.Text.StringBuilder().Append("Unsupported key spec: ").Append(e.getMessage()).ToString());
			}
		}
		
		[JavaThrownExceptions("1;java/security/InvalidKeyException;")]
		[JavaFlags(4)]
		public override javax.crypto.SecretKey engineTranslateKey(javax.crypto.SecretKey key)
		{
			return null;
		}
	}
}
