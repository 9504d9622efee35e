/*
 * Carries a DSA private key as the private value x together with the domain parameters p, q and g,
 * all stored unchecked and returned by getters.
 */
using br.com.prinodor.math;
using KeySpec = java.security.spec.KeySpec;

namespace java.security.spec
{
	public class DSAPrivateKeySpec : KeySpec
	{
		/// <summary>
		/// All four fields are private and are set only by the constructor.
		/// </summary>
		private BigInteger x;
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
		/// The argument order is x, p, q, g. Swapping two of them still compiles, since all four
		/// are BigInteger.
		/// </summary>
		public DSAPrivateKeySpec(BigInteger x, BigInteger p, BigInteger q, BigInteger g)
		{
			this.x = x;
			this.p = p;
			this.q = q;
			this.g = g;
		}
		
		public virtual BigInteger getX()
		{
			return x;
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
