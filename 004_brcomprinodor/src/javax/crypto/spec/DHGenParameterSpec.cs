/*
 * Carries two integers, a prime size and an exponent size, fixed at construction and returned
 * unchanged by its getters. No range check is made, so zero or negative values are accepted.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace javax.crypto.spec
{
	
	[JavaInterfaces("1;java/security/spec/AlgorithmParameterSpec;")]
	public class DHGenParameterSpec:java.security.spec.AlgorithmParameterSpec
	{
		
		private int primeSize;
		
		private int exponentSize;
		
		/// <summary>
		/// Both arguments are plain ints stored in the order given, so swapping them at a call site
		/// goes undetected.
		/// </summary>
		public DHGenParameterSpec(int primeSize, int exponentSize)
		{
			this.primeSize = primeSize;
			this.exponentSize = exponentSize;
		}
		
		public virtual int getPrimeSize()
		{
			return primeSize;
		}
		
		public virtual int getExponentSize()
		{
			return exponentSize;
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
