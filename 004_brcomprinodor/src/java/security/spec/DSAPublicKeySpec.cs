/*
 * Carries a DSA public key as the public value y together with the domain parameters p, q and g,
 * all stored unchecked and returned by getters.
 */
using br.com.prinodor.math;
using KeySpec = java.security.spec.KeySpec;

namespace java.security.spec
{
	public class DSAPublicKeySpec : KeySpec
	{
		/// <summary>
		/// All four fields are private and are set only by the constructor.
		/// </summary>
		private BigInteger y;
		private BigInteger p;
		private BigInteger q;
		private BigInteger g;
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
		/// The argument order is y, p, q, g. Swapping two of them still compiles, since all four
		/// are BigInteger.
		/// </summary>
		public DSAPublicKeySpec(BigInteger y, BigInteger p, BigInteger q, BigInteger g)
		{
			this.y = y;
			this.p = p;
			this.q = q;
			this.g = g;
		}
		
		public virtual BigInteger getY()
		{
			return y;
		}
		
		public virtual BigInteger getP()
		{
			return p;
		}
		
		public virtual BigInteger getQ()
		{
			return q;
		}
		
		public virtual BigInteger getG()
		{
			return g;
		}
	}
}
