/*
 * Extends the plain RSA private key spec with the public exponent and the Chinese Remainder
 * Theorem values: primes p and q, an exponent for each, and the coefficient. The modulus and
 * private exponent go to the base constructor, so getModulus and getPrivateExponent are the ones
 * inherited from RSAPrivateKeySpec.
 */
using br.com.prinodor.math;

namespace java.security.spec
{
	public class RSAPrivateCrtKeySpec : RSAPrivateKeySpec
	{
		private BigInteger modulus;
		private BigInteger publicExponent;
		private BigInteger privateExponent;
		private BigInteger primeP;
		private BigInteger primeQ;
		/// <summary>
		/// These values are stored as given; nothing checks them against primeP, primeQ or the
		/// private exponent.
		/// </summary>
		private BigInteger primeExponentP;
		private BigInteger primeExponentQ;
		private BigInteger crtCoefficient;
		
		/// <summary>
		/// The argument order is modulus, public exponent, private exponent, p, q, exponent for p,
		/// exponent for q, coefficient. Only the first and third are passed to the base.
		/// </summary>
		public RSAPrivateCrtKeySpec(BigInteger modulus, BigInteger publicExponent, BigInteger privateExponent, BigInteger primeP, BigInteger primeQ, BigInteger primeExponentP, BigInteger primeExponentQ, BigInteger crtCoefficient):base(modulus, privateExponent)
		{
			this.publicExponent = publicExponent;
			this.primeP = primeP;
			this.primeQ = primeQ;
			this.primeExponentP = primeExponentP;
			this.primeExponentQ = primeExponentQ;
			this.crtCoefficient = crtCoefficient;
		}
		
		public virtual BigInteger getPublicExponent()
		{
			return publicExponent;
		}
		
		public virtual BigInteger getPrimeP()
		{
			return primeP;
		}
		
		public virtual BigInteger getPrimeQ()
		{
			return primeQ;
		}
		
		public virtual BigInteger getPrimeExponentP()
		{
			return primeExponentP;
		}
		
		public virtual BigInteger getPrimeExponentQ()
		{
			return primeExponentQ;
		}
		public virtual BigInteger getCrtCoefficient()
		{
			return crtCoefficient;
		}
	}
}
