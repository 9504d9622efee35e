/*
 * Holds an 8-byte key copied from a caller's array and offers two static checks on raw bytes at an
 * offset. The constructors and both checks first reject input with fewer than 8 bytes after the
 * offset. isParityAdjusted tests each byte against the static round masks. isWeak compares the
 * bytes with each row of the static sbox table. Both tables are static, so every instance and
 * caller shares them.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace javax.crypto.spec
{
	
	[JavaInterfaces("1;java/security/spec/KeySpec;")]
	public class DESKeySpec:java.security.spec.KeySpec
	{
		public const int DES_KEY_LEN = 8;
		
		private sbyte[] key;
		
		private static sbyte[] round;
		
		private static sbyte[][] sbox;
		
		/// <summary>
		/// Same as starting at offset 0.
		/// </summary>
		[JavaThrownExceptions("1;java/security/InvalidKeyException;")]
		public DESKeySpec(sbyte[] key):this(key, 0)
		{
		}
		
		[JavaThrownExceptions("1;java/security/InvalidKeyException;")]
		public DESKeySpec(sbyte[] key, int offset)
		{
			// Only a short array is rejected, and bytes past offset + 8 are ignored. For example,
			// a 10-byte array with offset 3 leaves 7 bytes and throws.
			if (key.Length - offset < DES_KEY_LEN)
				throw new java.security.InvalidKeyException("Too short key size: minimum of " + DES_KEY_LEN + " bytes");
			this.key = new sbyte[DES_KEY_LEN];
            Array.Copy(key, offset, this.key, 0, DES_KEY_LEN);
		}
		
		/// <summary>
		/// Returns a fresh copy, so callers cannot change the held key through it.
		/// </summary>
		public virtual sbyte[] getKey()
		{
			sbyte[] tmp = new sbyte[DES_KEY_LEN];
            Array.Copy(key, 0, tmp, 0, DES_KEY_LEN);
			return tmp;
		}
		
		[JavaThrownExceptions("1;java/security/InvalidKeyException;")]
		public static bool isParityAdjusted(sbyte[] key, int offset)
		{
			if (key.Length - offset < DES_KEY_LEN)
				throw new java.security.InvalidKeyException("Too short key size: minimum of " + DES_KEY_LEN + " bytes");
			
			for (int i = 0; i < DES_KEY_LEN; i++)
			{
				int b = 0;
				// b counts the masks in round whose bits are all set in this byte.
				for (int r = 0; r < round.Length; r++)
					if ((key[i + offset] & round[r]) == round[r])
						b++;
				// A byte fails if its low bit is set while the count is odd, or if its low bit is
				// clear while the count is even.
				if ((b & 1) == 1 && (key[i + offset] & 1) == 1)
					return false;
				if ((b & 1) == 0 && (key[i + offset] & 1) != 1)
					return false;
			}
			return true;
		}
		
		[JavaThrownExceptions("1;java/security/InvalidKeyException;")]
		public static bool isWeak(sbyte[] key, int offset)
		{
			if (key.Length - offset < DES_KEY_LEN)
				throw new java.security.InvalidKeyException("Too short key size: minimum of " + DES_KEY_LEN + " bytes");
			// Returns true as soon as one sbox row matches all 8 bytes. The first mismatching byte
			// moves the check on to the next row.
			for (int i = 0; i < sbox.Length; i++)
			{
				bool result = true;
				for (int j = 0; j < DES_KEY_LEN; j++)
				{
					if (sbox[i][j] != key[j + offset])
					{
						result = false;
						break;
					}
				}
				if (result)
					return result;
			}
			return false;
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
