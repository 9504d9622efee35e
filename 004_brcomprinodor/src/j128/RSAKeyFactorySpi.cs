using System;
namespace br.com.prinodor.j128
{
	
	
	public partial class RSAKeyFactorySpi : java.security.KeyFactorySpi
	{
		public RSAKeyFactorySpi():base()
		{
			br.com.prinodor.j128.License.checkJ128CryptoLibLicense();
		}
		
		/// <summary>
		/// Accepts only RSAPublicKeySpec and X509EncodedKeySpec; any other spec, including null,
		/// ends as InvalidKeySpecException.
		/// </summary>
		public override java.security.PublicKey engineGeneratePublic(java.security.spec.KeySpec keySpec)
		{
			try 
			{
				if ((System.Object) keySpec is java.security.spec.RSAPublicKeySpec)
					return new RSAPublicKey((java.security.spec.RSAPublicKeySpec) keySpec);
				if ((System.Object) keySpec is java.security.spec.X509EncodedKeySpec)
					return new RSAPublicKey(((java.security.spec.X509EncodedKeySpec) keySpec).getEncoded());
				throw  new java.security.InvalidKeyException("Inappropriate key specification: use translate(Key) instead"); 
			}
			catch(java.security.InvalidKeyException e) 
			{
				// Key-construction failures are rethrown as InvalidKeySpecException, the exception
				// KeyFactorySpi callers expect, with the original message appended.
				throw  new java.security.spec.InvalidKeySpecException("Inappropriate key specification: " + e.getMessage()); 
			}
		}
		
		public override java.security.PrivateKey engineGeneratePrivate(java.security.spec.KeySpec keySpec)
		{
			try 
			{
				// The CRT spec is tested before the plain private spec because
				// RSAPrivateCrtKeySpec extends RSAPrivateKeySpec; in the other order every CRT
				// spec would lose its primes and exponents.
				if ((System.Object) keySpec is java.security.spec.RSAPrivateCrtKeySpec)
					return new RSAPrivateCrtKey((java.security.spec.RSAPrivateCrtKeySpec) keySpec);
				if ((System.Object) keySpec is java.security.spec.RSAPrivateKeySpec)
					return new RSAPrivateKey((java.security.spec.RSAPrivateKeySpec) keySpec);
				if ((System.Object) keySpec is java.security.spec.PKCS8EncodedKeySpec)
					return getPrivateKeyFromPKCS8Encoding(((java.security.spec.PKCS8EncodedKeySpec) keySpec).getEncoded()); 
				throw  new java.security.InvalidKeyException("Inappropriate key specification: use translate(Key) instead"); 
			}
			catch(java.security.InvalidKeyException e) 
			{
				throw  new java.security.spec.InvalidKeySpecException("Inappropriate key specification: " + e.getMessage()); 
			}
		}
		
		/// <summary>
		/// Returns null rather than throwing when the key type or requested spec class is not
		/// supported.
		/// </summary>
		public override java.security.spec.KeySpec engineGetKeySpec(java.security.Key key, java.lang.Class keySpec)
		{
			if ((System.Object) key is java.security.interfaces.RSAPublicKey)
			{
				java.lang.Class RsaPublicKeySpecClass = java.lang.Class.FromType(typeof(java.security.spec.RSAPublicKeySpec));
				java.lang.Class X509EncodedKeySpecClass = java.lang.Class.FromType(typeof(java.security.spec.X509EncodedKeySpec));
				java.security.interfaces.RSAPublicKey pubKey = (java.security.interfaces.RSAPublicKey) key;
				if (RsaPublicKeySpecClass.isAssignableFrom(keySpec))
					return new java.security.spec.RSAPublicKeySpec(pubKey.getModulus(), pubKey.getPublicExponent());
				if (X509EncodedKeySpecClass.isAssignableFrom(keySpec))
					return new java.security.spec.X509EncodedKeySpec(pubKey.getEncoded());
			}
			// CRT keys are checked before plain private keys, so a CRT key can be exported with
			// all eight components.
			if ((System.Object) key is RSAPrivateCrtKey)
			{
				java.lang.Class RsaPrivateCrtKeySpecClass = java.lang.Class.FromType(typeof(java.security.spec.RSAPrivateCrtKeySpec));
				java.lang.Class RsaPrivateKeySpecClass = java.lang.Class.FromType(typeof(java.security.spec.RSAPrivateKeySpec));
				java.lang.Class PKCS8EncodedKeySpecClass = java.lang.Class.FromType(typeof(java.security.spec.PKCS8EncodedKeySpec));
				RSAPrivateCrtKey privKey = (RSAPrivateCrtKey) key;
				// isAssignableFrom means a request for a superclass of the spec, such as KeySpec
				// itself, is met by the first branch that matches.
				if (RsaPrivateCrtKeySpecClass.isAssignableFrom(keySpec))
					return new java.security.spec.RSAPrivateCrtKeySpec(privKey.getModulus(), privKey.getPublicExponent(), privKey.getPrivateExponent(), privKey.getPrimeP(), privKey.getPrimeQ(), privKey.getPrimeExponentP(), privKey.getPrimeExponentQ(), privKey.getCrtCoefficient());
				if (RsaPrivateKeySpecClass.isAssignableFrom(keySpec))
					return new java.security.spec.RSAPrivateKeySpec(privKey.getModulus(), privKey.getPrivateExponent());
				if (PKCS8EncodedKeySpecClass.isAssignableFrom(keySpec))
					return new java.security.spec.PKCS8EncodedKeySpec(privKey.getEncoded());
			}
			if ((System.Object) key is RSAPrivateKey)
			{
				java.lang.Class RsaPrivateKeySpecClass = java.lang.Class.FromType(typeof(java.security.spec.RSAPrivateKeySpec));
				java.lang.Class PKCS8EncodedKeySpecClass = java.lang.Class.FromType(typeof(java.security.spec.PKCS8EncodedKeySpec));
				RSAPrivateKey privKey = (RSAPrivateKey) key;
				if (RsaPrivateKeySpecClass.isAssignableFrom(keySpec))
					return new java.security.spec.RSAPrivateKeySpec(privKey.getModulus(), privKey.getPrivateExponent());
				if (PKCS8EncodedKeySpecClass.isAssignableFrom(keySpec))
					return new java.security.spec.PKCS8EncodedKeySpec(privKey.getEncoded());
			}
			return null;
		}
	}
}
