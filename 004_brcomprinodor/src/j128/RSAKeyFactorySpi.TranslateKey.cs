namespace br.com.prinodor.j128
{
	public partial class RSAKeyFactorySpi
	{
		/// <summary>
		/// An RSA key of any provider as this library's key class; keys of other algorithms are
		/// refused.
		/// </summary>
		public override java.security.Key engineTranslateKey(java.security.Key key)
		{
			if (key is RSAPublicKey || key is RSAPrivateCrtKey || key is RSAPrivateKey)
				return key;
			if (key is java.security.interfaces.RSAPublicKey)
			{
				java.security.interfaces.RSAPublicKey k = (java.security.interfaces.RSAPublicKey) key;
				return new RSAPublicKey(k.getModulus(), k.getPublicExponent());
			}
			if (key is java.security.interfaces.RSAPrivateCrtKey)
			{
				java.security.interfaces.RSAPrivateCrtKey k = (java.security.interfaces.RSAPrivateCrtKey) key;
				return new RSAPrivateCrtKey(k.getModulus(), k.getPublicExponent(), k.getPrivateExponent(), k.getPrimeP(), k.getPrimeQ(), k.getPrimeExponentP(), k.getPrimeExponentQ(), k.getCrtCoefficient());
			}
			if (key is java.security.interfaces.RSAPrivateKey)
			{
				java.security.interfaces.RSAPrivateKey k = (java.security.interfaces.RSAPrivateKey) key;
				return new RSAPrivateKey(k.getModulus(), k.getPrivateExponent());
			}
			throw new java.security.InvalidKeyException("Not an RSA key: " + (key == null ? "null" : key.getAlgorithm()));
		}

		/// <summary>A PKCS #8 RSA private key: with the CRT values when the encoding has them, else modulus and exponent only.</summary>
		private java.security.PrivateKey getPrivateKeyFromPKCS8Encoding(sbyte[] encoded)
		{
			try
			{
				return new RSAPrivateCrtKey(encoded);
			}
			catch (java.security.InvalidKeyException)
			{
				return new RSAPrivateKey(encoded);
			}
		}
	}
}
