/*
 * Holds an RSA private key as its modulus and private exponent, stored unchecked and returned by
 * getters; RSAPrivateCrtKeySpec builds on this class.
 */
using br.com.prinodor.math;
using KeySpec = java.security.spec.KeySpec;

namespace java.security.spec
{
	public class RSAPrivateKeySpec : KeySpec
	{
		private BigInteger modulus;
		private BigInteger privateExponent;
		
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
		
		/// <summary>
		/// Both values are kept as given; a null comes back unchanged from its getter.
		/// </summary>
		public RSAPrivateKeySpec(BigInteger modulus, BigInteger privateExponent)
		{
			this.modulus = modulus;
			this.privateExponent = privateExponent;
		}
		
		public virtual BigInteger getModulus()
		{
			return modulus;
		}
		
		public virtual BigInteger getPrivateExponent()
		{
			return privateExponent;
		}
	}
}
