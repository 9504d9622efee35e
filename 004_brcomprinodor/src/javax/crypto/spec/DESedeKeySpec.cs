/*
 * Holds a 24-byte key copied from a caller's array and hands out copies of it. It checks parity by
 * running DESKeySpec.isParityAdjusted on the three consecutive 8-byte blocks at the given offset.
 * Input with fewer than 24 bytes after the offset is rejected with InvalidKeyException, both here
 * and in the parity check.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace javax.crypto.spec
{
	
	[JavaInterfaces("1;java/security/spec/KeySpec;")]
	public class DESedeKeySpec:java.security.spec.KeySpec
	{
		public const int DES_EDE_KEY_LEN = 24;
		
		private sbyte[] key;
		
		[JavaThrownExceptions("1;java/security/InvalidKeyException;")]
		public DESedeKeySpec(sbyte[] key):this(key, 0)
		{
		}
		
		[JavaThrownExceptions("1;java/security/InvalidKeyException;")]
		public DESedeKeySpec(sbyte[] key, int offset)
		{
			// Bytes beyond offset + 24 are ignored.
			if (key.Length - offset < DES_EDE_KEY_LEN)
				throw new java.security.InvalidKeyException("Too short key size: minimum of " + DES_EDE_KEY_LEN + " bytes");
			this.key = new sbyte[DES_EDE_KEY_LEN];
            Array.Copy(key, offset, this.key, 0, DES_EDE_KEY_LEN);
		}
		
		public virtual sbyte[] getKey()
		{
			sbyte[] tmp = new sbyte[DES_EDE_KEY_LEN];
            Array.Copy(key, 0, tmp, 0, DES_EDE_KEY_LEN);
			return tmp;
		}
		
		[JavaThrownExceptions("1;java/security/InvalidKeyException;")]
		public static bool isParityAdjusted(sbyte[] key, int offset)
		{
			if (key.Length - offset < DES_EDE_KEY_LEN)
				throw new java.security.InvalidKeyException("Too short key size: minimum of " + DES_EDE_KEY_LEN + " bytes");
			// The 24-byte check above means each block passes DESKeySpec's own length check. With
			// offset 0 the blocks start at 0, 8 and 16.
			bool t = javax.crypto.spec.DESKeySpec.isParityAdjusted(key, offset);
			bool t2 = javax.crypto.spec.DESKeySpec.isParityAdjusted(key, offset + 8);
			bool t3 = javax.crypto.spec.DESKeySpec.isParityAdjusted(key, offset + 16);
			// True only when all three blocks pass.
			return (t & t2 & t3);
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
