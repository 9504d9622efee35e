/*
 * Holds an RSA public key as its modulus and public exponent, stored unchecked and returned by
 * getters.
 */
using br.com.prinodor.math;
using KeySpec = java.security.spec.KeySpec;

namespace java.security.spec
{
	public class RSAPublicKeySpec : KeySpec
	{
		private BigInteger modulus;
		private BigInteger publicExponent;
		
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
		/// The modulus comes first, then the exponent. A value such as RSAKeyGenParameterSpec.F4
		/// fits the second argument.
		/// </summary>
		public RSAPublicKeySpec(BigInteger modulus, BigInteger publicExponent)
		{
			this.modulus = modulus;
			this.publicExponent = publicExponent;
		}
		
		public virtual BigInteger getModulus()
		{
			return modulus;
		}
		
		public virtual BigInteger getPublicExponent()
		{
			return publicExponent;
		}
	}
}
