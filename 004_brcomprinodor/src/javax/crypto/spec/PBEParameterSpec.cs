/*
 * Holds a copy of a salt byte array and an iteration count. The salt is cloned on the way in and
 * on the way out, so callers never share the stored array.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace javax.crypto.spec
{
	
	[JavaInterfaces("1;java/security/spec/AlgorithmParameterSpec;")]
	public class PBEParameterSpec:java.security.spec.AlgorithmParameterSpec
	{
		
		private sbyte[] salt;
		
		private int iterationCount;
		public PBEParameterSpec(sbyte[] salt, int iterationCount)
		{
			// A null salt fails here when Clone is called. The iteration count is stored without a
			// range check.
			this.salt = (sbyte[]) salt.Clone();
			this.iterationCount = iterationCount;
		}
		
		public virtual sbyte[] getSalt()
		{
			return (sbyte[]) salt.Clone();
		}
		
		public virtual int getIterationCount()
		{
			return iterationCount;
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
