/*
 * Keeps a private copy of an initialization vector and rejects null. It returns fresh copies, so
 * neither side can change the other's array. ToString renders the bytes as two-digit hex.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace javax.crypto.spec
{
	
	[JavaInterfaces("1;java/security/spec/AlgorithmParameterSpec;")]
	public class IvParameterSpec:java.security.spec.AlgorithmParameterSpec
	{
		
		private sbyte[] IV;
		
		public IvParameterSpec(sbyte[] IV)
		{
			// An empty array is accepted.
			if (IV == null)
				throw new java.lang.IllegalArgumentException("the initialization vector can´t be null.");
			this.IV = (sbyte[]) IV.Clone();
		}
		
		public virtual sbyte[] getIV()
		{
			return (sbyte[]) IV.Clone();
		}
		
		public override System.String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer("[IV:");
			for (int i = 0; i < this.IV.Length; i++)
			{
				sb.append(' ');
				// Masking turns a signed byte into 0 to 255. For IV {10, -1} the loop yields 0a
				// and ff, giving [IV: 0a ff].
				int v = this.IV[i] & 255;
				if (v < 16)
					sb.append('0');
				sb.append(java.lang.Integer.toHexString(v));
			}
			sb.append("]");
			return sb.ToString();
		}
		
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227076)]
		public virtual new System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
