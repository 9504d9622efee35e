/*
 * Bundles the key size and public exponent used for RSA key generation, and offers two common
 * exponents as constants.
 */
using br.com.prinodor.math;
using java.security.spec;

namespace java.security.spec
{
	public class RSAKeyGenParameterSpec:AlgorithmParameterSpec
	{
		
		

		/// <summary>
		/// The key size is stored without any range check.
		/// </summary>
		private int keysize;
		private BigInteger publicExponent;
		
		// -- public fields
		public static readonly BigInteger F0 = BigInteger.valueOf(3);
		/// <summary>
		/// These are Fermat numbers: F0 = 2^(2^0)+1 = 3 and F4 = 2^(2^4)+1 = 65537. Either can be
		/// passed as publicExponent.
		/// </summary>
		public static readonly BigInteger F4 = BigInteger.valueOf(65537);
		
		// end public fields

		/// <exception cref="java.lang.CloneNotSupportedException"></exception>
		public virtual object MemberwiseClone()
		{
			
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		
		public RSAKeyGenParameterSpec(int keysize, BigInteger publicExponent)
		{
			this.keysize = keysize;
			this.publicExponent = publicExponent;
		}
		
		public virtual int getKeysize()
		{
			return keysize;
		}
		
		public virtual BigInteger getPublicExponent()
		{
			return publicExponent;
		}
	}
}
