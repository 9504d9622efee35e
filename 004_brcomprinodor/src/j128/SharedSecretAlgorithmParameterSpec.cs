/*
 * Holds the three settings SharedSecretKeyGeneratorSpi reads: n, the number of polynomial
 * coefficients; an optional secret used as the constant term; and the key size in bits, from which
 * each random coefficient gets keySize/8 bytes. The shorter constructors fill any omitted value
 * from the defaults, so new SharedSecretAlgorithmParameterSpec(2048) means n = 3, no secret and
 * 2048 bits.
 */
namespace br.com.prinodor.j128
{
	using System;
	using global::com.ms.vjsharp.cor;
	using global::com.ms.vjsharp.lang;
	
	[JavaInterfaces("1;java/security/spec/AlgorithmParameterSpec;")]
	public class SharedSecretAlgorithmParameterSpec : java.security.spec.AlgorithmParameterSpec
	{
		
		public const int N_DEFAULT = 3;
		
		public const int KEY_SIZE_DEFAULT = 1024;
		
		/// <summary>
		/// A null secret tells the generator to keep its random constant term.
		/// </summary>
		public static readonly sbyte[] SHARED_SECRET_DEFAULT = null;
		
		
		private int n;
		
		private sbyte[] sharedSecret;
		
		private int keySize;
		public SharedSecretAlgorithmParameterSpec()
		{
			this.n = N_DEFAULT;
			this.sharedSecret = SHARED_SECRET_DEFAULT;
			this.keySize = KEY_SIZE_DEFAULT;
		}
		public SharedSecretAlgorithmParameterSpec(int n, sbyte[] sharedSecret, int keySize)
		{
			this.n = N_DEFAULT;
			this.sharedSecret = SHARED_SECRET_DEFAULT;
			this.keySize = KEY_SIZE_DEFAULT;
			this.n = n;
			this.sharedSecret = sharedSecret;
			this.keySize = keySize;
		}
		public SharedSecretAlgorithmParameterSpec(int n, sbyte[] sharedSecret):this(n, sharedSecret, KEY_SIZE_DEFAULT)
		{
		}
		public SharedSecretAlgorithmParameterSpec(int n, int keySize):this(n, SHARED_SECRET_DEFAULT, keySize)
		{
		}
		public SharedSecretAlgorithmParameterSpec(sbyte[] sharedSecret):this(N_DEFAULT, sharedSecret, KEY_SIZE_DEFAULT)
		{
		}
		public SharedSecretAlgorithmParameterSpec(int keySize):this(N_DEFAULT, SHARED_SECRET_DEFAULT, keySize)
		{
		}
		
		public virtual int getN()
		{
			return this.n;
		}
		
		/// <summary>
		/// Returns the stored array itself, so changes made to it show through this spec.
		/// </summary>
		public virtual sbyte[] getSecret()
		{
			return this.sharedSecret;
		}
		
		public virtual int getKeySize()
		{
			return this.keySize;
		}
		
		[JavaFlags(4227076)]

        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			{
				ObjectImpl.clone(this);
			}
			return base.MemberwiseClone();
		}
		
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
