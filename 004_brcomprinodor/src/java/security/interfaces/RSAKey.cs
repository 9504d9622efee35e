/*
 * Declares the key-material accessors for RSA and DSA keys, all returning br.com.prinodor.math big
 * integers. RSA keys share the modulus through RSAKey, and DSA keys share their domain parameters
 * through DSAKey.
 */
using BigInteger = br.com.prinodor.math.BigInteger;

namespace java.security.interfaces
{
	public interface RSAKey
	{
		BigInteger getModulus();
	}

	public interface RSAPublicKey : java.security.PublicKey, RSAKey
	{
		BigInteger getPublicExponent();
	}

	public interface RSAPrivateKey : java.security.PrivateKey, RSAKey
	{
		BigInteger getPrivateExponent();
	}

	/// <summary>An RSA private key with the Chinese remainder theorem values.</summary>
	public interface RSAPrivateCrtKey : RSAPrivateKey
	{
		/// <summary>
		/// The CRT form also gives the public exponent, which the plain RSAPrivateKey does not.
		/// </summary>
		BigInteger getPublicExponent();

		BigInteger getPrimeP();

		BigInteger getPrimeQ();

		BigInteger getPrimeExponentP();

		BigInteger getPrimeExponentQ();

		BigInteger getCrtCoefficient();
	}

	/// <summary>The DSA domain parameters p, q and g.</summary>
	public interface DSAParams
	{
		BigInteger getP();

		BigInteger getQ();

		BigInteger getG();
	}

	public interface DSAKey
	{
		DSAParams getParams();
	}

	public interface DSAPrivateKey : DSAKey, java.security.PrivateKey
	{
		BigInteger getX();
	}

	public interface DSAPublicKey : DSAKey, java.security.PublicKey
	{
		BigInteger getY();
	}
}
