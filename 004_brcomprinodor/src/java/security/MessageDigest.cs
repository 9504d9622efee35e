/*
 * Defines a hashing engine that a provider subclasses through MessageDigestSpi; the public update
 * and digest methods forward to abstract or virtual engine methods. getInstance takes an instance
 * from Factory.getImpl, and make stores the supplying provider on it. Each digest overload resets
 * the engine after finishing, so one instance can hash message after message, while reset throws
 * away partial input.
 */
namespace java.security
{
	/// <summary>
	/// A message digest engine. The implementation is the provider's MessageDigestSpi, which
	/// extends this class and supplies the engine methods.
	/// </summary>
	public abstract class MessageDigest
	{
		private readonly string algorithm;
		private Provider provider;

		protected MessageDigest(string algorithm)
		{
			this.algorithm = algorithm;
		}

		public static MessageDigest getInstance(string algorithm)
		{
			return make(Factory.getImpl(algorithm, "MessageDigest", (Provider) null));
		}

		public static MessageDigest getInstance(string algorithm, string provider)
		{
			return make(Factory.getImpl(algorithm, "MessageDigest", provider));
		}

		public static MessageDigest getInstance(string algorithm, Provider provider)
		{
			return make(Factory.getImpl(algorithm, "MessageDigest", provider));
		}

		/// <summary>
		/// Index 0 is the provider's instance and index 1 its provider; the cast fails if the
		/// configured class is not a MessageDigest.
		/// </summary>
		private static MessageDigest make(object[] objs)
		{
			MessageDigest md = (MessageDigest) objs[0];
			md.provider = (Provider) objs[1];
			return md;
		}

		public abstract void engineUpdate(sbyte input);
		public abstract void engineUpdate(sbyte[] input, int offset, int len);
		/// <summary>Finishes the hash; an engine gives this or the buffer form, each is made from the other.</summary>
		public virtual sbyte[] engineDigest()
		{
			sbyte[] digest = new sbyte[engineGetDigestLength()];
			engineDigest(digest, 0, digest.Length);
			return digest;
		}
		public abstract void engineReset();

		/// <summary>
		/// Example: with a 20-byte digest and len 16 this throws DigestException; with len 32 the
		/// 20 bytes are copied into buf from offset and 20 is returned, and the rest of buf is left
		/// as it was.
		/// </summary>
		public virtual int engineDigest(sbyte[] buf, int offset, int len)
		{
			sbyte[] digest = engineDigest();
			if (len < digest.Length)
				throw new DigestException("partial digests not returned");
			System.Array.Copy(digest, 0, buf, offset, digest.Length);
			return digest.Length;
		}

		/// <summary>
		/// With this 0 default, the inherited engineDigest() allocates an empty buffer, so an
		/// engine that relies on that method must report its real length here.
		/// </summary>
		public virtual int engineGetDigestLength()
		{
			return 0;
		}

		public virtual Provider getProvider()
		{
			return provider;
		}

		public string getAlgorithm()
		{
			return algorithm;
		}

		public int getDigestLength()
		{
			return engineGetDigestLength();
		}

		public void update(sbyte input)
		{
			engineUpdate(input);
		}

		public void update(sbyte[] input)
		{
			engineUpdate(input, 0, input.Length);
		}

		public void update(sbyte[] input, int offset, int len)
		{
			engineUpdate(input, offset, len);
		}

		/// <summary>Finishes the hash and resets the engine for the next message.</summary>
		public sbyte[] digest()
		{
			sbyte[] result = engineDigest();
			engineReset();
			return result;
		}

		/// <summary>
		/// Hashes input as the last piece after any earlier updates, then finishes and resets the
		/// engine.
		/// </summary>
		public sbyte[] digest(sbyte[] input)
		{
			update(input);
			return digest();
		}

		public int digest(sbyte[] buf, int offset, int len)
		{
			int n = engineDigest(buf, offset, len);
			engineReset();
			return n;
		}

		public void reset()
		{
			engineReset();
		}

		public static bool isEqual(sbyte[] digesta, sbyte[] digestb)
		{
			return br.com.prinodor.misc.Arrays.equals(digesta, digestb);
		}

		/// <summary>
		/// Goes through the virtual MemberwiseClone so a subclass can replace the shallow field
		/// copy that object.MemberwiseClone makes.
		/// </summary>
		public virtual object Clone()
		{
			return MemberwiseClone();
		}

		public virtual object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}

		public override string ToString()
		{
			return algorithm + " Message Digest from " + (provider == null ? "(no provider)" : provider.getName());
		}
	}

	/// <summary>The base a provider extends to implement a message digest.</summary>
	public abstract class MessageDigestSpi : MessageDigest
	{
		protected MessageDigestSpi(string algorithm) : base(algorithm)
		{
		}
	}
}
