/*
 * Stores an effective key bit count and an optional 8-byte IV. The no-argument and single-int
 * constructors leave the IV null. The other two constructors take exactly 8 bytes, either as a
 * whole array of that length or as 8 bytes starting at an offset. effectiveKeyBits keeps whatever
 * value was passed, or 0 from the no-argument constructor.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace javax.crypto.spec
{
	
	[JavaInterfaces("1;java/security/spec/AlgorithmParameterSpec;")]
	public class RC2ParameterSpec:java.security.spec.AlgorithmParameterSpec
	{
		
		private sbyte[] iv;
		
		private int effectiveKeyBits;
		
		public RC2ParameterSpec()
		{
			this.iv = null;
		}
		
		public RC2ParameterSpec(int effectiveKeyBits)
		{
			this.iv = null;
			this.effectiveKeyBits = effectiveKeyBits;
		}
		
		public RC2ParameterSpec(int effectiveKeyBits, sbyte[] iv)
		{
			this.iv = null;
			// Any length other than 8 throws, including longer arrays. The offset overload, by
			// contrast, accepts longer arrays.
			if (iv.Length != 8)
				throw new java.lang.IllegalArgumentException("iv parameter length must be 8");
			this.effectiveKeyBits = effectiveKeyBits;
			this.iv = (sbyte[]) iv.Clone();
		}
		
		public RC2ParameterSpec(int effectiveKeyBits, sbyte[] iv, int offset)
		{
			this.iv = null;
			// Example: a 12-byte array with offset 4 copies bytes 4 to 11, while offset 5 throws.
			if (iv.Length - offset < 8)
				throw new java.lang.IllegalArgumentException("iv parameter (length-offset) must be at least 8");
			this.effectiveKeyBits = effectiveKeyBits;
			this.iv = new sbyte[8];
			Array.Copy(iv, offset, this.iv, 0, 8);
		}
		
		public virtual int getEffectiveKeyBits()
		{
			return effectiveKeyBits;
		}
		
		public virtual sbyte[] getIV()
		{
			// Returns the stored array itself, not a copy, or null when no IV was given.
			return iv;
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
