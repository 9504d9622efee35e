/*
 * Holds raw key bytes together with an algorithm name and serves them as a secret key whose format
 * is reported as RAW. The bytes are copied when stored and copied again by getEncoded. The hash
 * code is computed from the unsigned byte values.
 */
using System;
using com.ms.vjsharp.cor;
using javax.crypto;
using com.ms.vjsharp.lang;
namespace javax.crypto.spec
{
	
	[JavaInterfaces("2;java/security/spec/KeySpec;javax/crypto/SecretKey;")]
	public class SecretKeySpec:java.security.spec.KeySpec, javax.crypto.SecretKey
	{
		private const long serialVersionUID = - 1696266881051615684;
		
		private sbyte[] encoded;
		
		private System.String algorithm;
		
		public SecretKeySpec(sbyte[] key, System.String algorithm)
		{
			this.encoded = (sbyte[]) key.Clone();
			this.algorithm = algorithm;
		}
		
		public SecretKeySpec(sbyte[] key, int offset, int len, System.String algorithm)
		{
			// Copies len bytes starting at offset. The algorithm name is not checked.
			this.encoded = new sbyte[len];
            Array.Copy(key, offset, this.encoded, 0, len);
			this.algorithm = algorithm;
		}
		
		public virtual System.String getAlgorithm()
		{
			return algorithm;
		}
		
		public virtual System.String getFormat()
		{
			return "RAW";
		}
		
		public virtual sbyte[] getEncoded()
		{
			return (sbyte[]) encoded.Clone();
		}
		
		public override int GetHashCode()
		{
			int retval = 0;
			
			if (encoded != null)
			{
				for (int i = 0; i < encoded.Length; i++)
				{
					// Each byte is taken as 0 to 255. For bytes {1, 2} the hash goes 0, then 1,
					// then 31 * 1 + 2 = 33.
					retval = 31 * retval + (((sbyte) encoded[i]) & 255);
				}
			}
			return retval;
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
