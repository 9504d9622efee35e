/*
 * Holds the DSA domain parameters p, q and g exactly as given, with no checks, and returns them
 * through getters.
 */
using br.com.prinodor.math;
using java.security.spec;

namespace java.security.spec
{
	public class DSAParameterSpec : AlgorithmParameterSpec
	{
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public BigInteger p;
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public BigInteger q;
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public BigInteger g;
		/// <exception cref="java.lang.CloneNotSupportedException"></exception>
		public virtual object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			// Returns a shallow copy from object.MemberwiseClone, so the copy shares the same
			// BigInteger instances.
			return base.MemberwiseClone();
		}
		
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		
		/// <summary>
		/// Stores the references as passed; a null is accepted here and later returned by the
		/// getter.
		/// </summary>
		public DSAParameterSpec(BigInteger p, BigInteger q, BigInteger g)
		{
			this.p = p;
			this.q = q;
			this.g = g;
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
