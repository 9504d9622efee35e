/*
 * Supplies random bytes and integers from one of two sources. One is a SecureRandomSpi chosen by
 * name through Factory.getImpl. The other, used by instances built with a public constructor, is a
 * single static system RandomNumberGenerator that all of them share. The spi field picks the
 * source, and nextBytes, setSeed and generateSeed each test it; nextInt and nextLong are built on
 * nextBytes, and getSeed draws from a new system-backed instance.
 */
namespace java.security
{
	/// <summary>
	/// Cryptographically strong random numbers: from a provider's SecureRandomSpi when one is
	/// asked for by name, otherwise from the system generator.
	/// </summary>
	public class SecureRandom : java.util.Random
	{
		private static readonly System.Security.Cryptography.RandomNumberGenerator system = System.Security.Cryptography.RandomNumberGenerator.Create();
		private readonly SecureRandomSpi spi;
		private readonly Provider provider;
		private readonly string algorithm;

		public SecureRandom()
		{
		}

		public SecureRandom(sbyte[] seed)
		{
			setSeed(seed);
		}

		protected SecureRandom(SecureRandomSpi spi, Provider provider)
		{
			this.spi = spi;
			this.provider = provider;
		}

		private SecureRandom(SecureRandomSpi spi, Provider provider, string algorithm) : this(spi, provider)
		{
			this.algorithm = algorithm;
		}

		public static SecureRandom getInstance(string algorithm)
		{
			object[] objs = Factory.getImpl(algorithm, "SecureRandom", (Provider) null);
			return new SecureRandom((SecureRandomSpi) objs[0], (Provider) objs[1], algorithm);
		}

		public static SecureRandom getInstance(string algorithm, string provider)
		{
			object[] objs = Factory.getImpl(algorithm, "SecureRandom", provider);
			return new SecureRandom((SecureRandomSpi) objs[0], (Provider) objs[1], algorithm);
		}

		public Provider getProvider()
		{
			return provider;
		}

		public string getAlgorithm()
		{
			return algorithm ?? "unknown";
		}

		/// <summary>Adds to the seed; the system generator seeds itself and ignores it.</summary>
		public virtual void setSeed(sbyte[] seed)
		{
			if (spi != null)
				spi.engineSetSeed(seed);
		}

		public override void nextBytes(sbyte[] bytes)
		{
			if (spi != null)
			{
				spi.engineNextBytes(bytes);
				return;
			}
			// The system generator fills unsigned bytes, and Buffer.BlockCopy moves the same bits
			// into the sbyte array, so 0xFF arrives as -1. The lock serialises use of the one
			// shared generator across instances.
			byte[] b = new byte[bytes.Length];
			lock (system)
				system.GetBytes(b);
			System.Buffer.BlockCopy(b, 0, bytes, 0, b.Length);
		}

		public override int nextInt()
		{
			sbyte[] b = new sbyte[4];
			nextBytes(b);
			// Assembles the value big-endian, and masking with 0xFF undoes sign extension.
			// Example: bytes 01 02 03 04 give 0x01020304 = 16909060, and FF FF FF FF gives -1.
			return ((b[0] & 0xFF) << 24) | ((b[1] & 0xFF) << 16) | ((b[2] & 0xFF) << 8) | (b[3] & 0xFF);
		}

		public override int nextInt(int n)
		{
			if (n <= 0)
				throw new java.lang.IllegalArgumentException("n must be positive");
			// The mask clears the sign bit, giving 0..2147483647 before the remainder. Example:
			// nextInt() = -1 becomes 2147483647, and 2147483647 % 10 = 7.
			return (int) ((nextInt() & 0x7FFFFFFFL) % n);
		}

		public override long nextLong()
		{
			return ((long) nextInt() << 32) + nextInt();
		}

		public virtual sbyte[] generateSeed(int numBytes)
		{
			if (spi != null)
				return spi.engineGenerateSeed(numBytes);
			return getSeed(numBytes);
		}

		public static sbyte[] getSeed(int numBytes)
		{
			sbyte[] seed = new sbyte[numBytes];
			new SecureRandom().nextBytes(seed);
			return seed;
		}
	}
}
