/*
 * Stores domain values p, g and q given at construction. It also stores j, a seed and a counter,
 * which may be supplied later through setters. Nothing is validated or copied, and each getter
 * returns exactly what was stored. The optional values read as null until their setter runs.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace javax.crypto.spec
{
	
	[JavaInterfaces("1;java/security/spec/AlgorithmParameterSpec;")]
	public class DHDomainParametersSpec:java.security.spec.AlgorithmParameterSpec
	{
		private br.com.prinodor.math.BigInteger p;
		private br.com.prinodor.math.BigInteger g;
		private br.com.prinodor.math.BigInteger q;
		private br.com.prinodor.math.BigInteger j;
		/// <summary>
		/// Stored by reference, so later changes to the caller's array show through getSeed.
		/// </summary>
		private sbyte[] seed;
		private br.com.prinodor.math.BigInteger pgenCounter;
		
		public DHDomainParametersSpec(br.com.prinodor.math.BigInteger p, br.com.prinodor.math.BigInteger g, br.com.prinodor.math.BigInteger q)
		{
			this.p = p;
			this.g = g;
			this.q = q;
		}
		
		/// <summary>
		/// The setters may be called in any order and any number of times, and the last value wins.
		/// </summary>
		public virtual void  setJ(br.com.prinodor.math.BigInteger j)
		{
			this.j = j;
		}
		
		public virtual void  setSeed(sbyte[] seed)
		{
			this.seed = seed;
		}
		
		public virtual void  setPgenCounter(br.com.prinodor.math.BigInteger pgenCounter)
		{
			this.pgenCounter = pgenCounter;
		}
		
		public virtual br.com.prinodor.math.BigInteger getP()
		{
			return p;
		}
		
		public virtual br.com.prinodor.math.BigInteger getG()
		{
			return g;
		}
		
		public virtual br.com.prinodor.math.BigInteger getQ()
		{
			return q;
		}
		
		public virtual br.com.prinodor.math.BigInteger getJ()
		{
			return j;
		}
		
		public virtual sbyte[] getSeed()
		{
			return seed;
		}
		
		public virtual br.com.prinodor.math.BigInteger getPgenCounter()
		{
			return pgenCounter;
		}
		
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227076)]
		public virtual new System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
