using System;
using java.lang;
using java.security;
using javax.crypto;
using br.com.prinodor.j128;

namespace br.com.prinodor.j128
{
	public partial class LFSRSecureRandomSpi
	{
		/// <summary> Constructor method for objects of this class.
		/// The internal state of the generator is set according to the
		///  value of seed.
		/// 
		/// </summary>
		public LFSRSecureRandomSpi()
		{
			// The license is checked before any seed is drawn from the platform.
			License.checkJ128CryptoLibLicense();
			// The initial 12 seed bytes come from the platform SecureRandom.
			setSeed(generateSeed(SEED_SIZE));
		}


		/// <summary> Sets the seed of this random number generator.
		/// 
		/// </summary>
		/// <param name="seed">The seed to be used.
		/// </param>
		public virtual void  setSeed(sbyte[] seed)
		{
			engineSetSeed(seed);
		}
		
		
		/// <summary> Method used to seed the random number generator.</summary>
		/// <param name="seed_">the seed to be used.
		/// 
		/// </param>
		public virtual void  engineSetSeed(sbyte[] seed_)
		{
			// adjustSeed always returns exactly 12 bytes, which are split into three 4-byte words
			// below.
			seed = adjustSeed(seed_);

			// Pegando primeiros 4 bytes para LFSR1
			LFSR1 ^= toInt(seed, 0, 4);
			// A register holding zero would stay zero forever, so zero words are replaced with
			// fixed nonzero values.
			if(LFSR1 == 0)
				LFSR1 = 1;
			
			// Pegando do 5 ao 8o bytes para LFSR2
			LFSR2 ^= toInt(seed, 4, 4);
			if (LFSR2 == 0)
				LFSR2 = 5;

			// Pegando do 9 ao 12o bytes para LFSR3
			LFSR3 ^= toInt(seed, 8, 4);
			if (LFSR3 == 0)
				LFSR3 = 6;
		}
		
		
		/// <summary> Method to generate numBytes of random bytes from the internal state of the generator.</summary>
		/// <param name="bytes">Byte array where random bytes are to be stored.
		/// 
		/// </param>
		public virtual void  nextBytes(sbyte[] bytes)
		{
			engineNextBytes(bytes);
		}

		
		/// <summary> Method to return dynamically a byte[] as a seed.
		/// If you do not want to call setSeed, you can get numBytes of random bytes as seed from this method.
		/// 
		/// </summary>
		/// <param name="numBytes">size of returned seed in bytes.
		/// 
		/// </param>
		public virtual sbyte[] generateSeed(int numBytes)
		{
			return engineGenerateSeed(numBytes);
		}

		
		/// <summary> Method to return dynamically a byte[] as a seed.</summary>
		/// <param name="numBytes">size of returned seed in bytes.
		/// 
		/// </param>
		public virtual sbyte[] engineGenerateSeed(int numBytes)
		{
			SecureRandom r = new SecureRandom();
			// The bytes come from the static getSeed of the platform SecureRandom.
			return SecureRandom.getSeed(numBytes);
		}
		
		
		// This method adjusts the seed so it has a length of 12 bytes.
		private sbyte[] adjustSeed(sbyte[] seed)
		{
			// A null or empty seed is not rejected; it is replaced with fresh random bytes, so
			// setSeed(null) reseeds the generator.
			if(seed == null || seed.Length == 0)
			{
				return engineGenerateSeed(SEED_SIZE);
			}
			else
			{
                sbyte[] s = new sbyte[SEED_SIZE];

				// Only the first 12 bytes of a longer seed are used; the rest are ignored.
				if(seed.Length >= SEED_SIZE)
				{
					java.lang.System.arraycopy(seed, 0, s, 0, SEED_SIZE);
				}
				else
				{
					// if the byte[] seed size is less then SEED_SIZE, just fill
					// it with the contents of the given seed.
					
					int sizes = SEED_SIZE / seed.Length * seed.Length;
					// A short seed is repeated cyclically, so s[i] = seed[i % length]. For a
					// 5-byte seed {a,b,c,d,e}, sizes is 10 and sizesleft is 2, which gives a b c d
					// e a b c d e a b.
					int sizesleft = SEED_SIZE - sizes;

					int index = 0;
					for(int i = 0; i < sizes; i++)
					{
						s[i] = seed[index];
						index++;
						index %= seed.Length;
					}
					for(int i = 0; i < sizesleft; i++)
					{
						s[sizes + i] = seed[i];
					}
				}
				
				return s;
			}
		}
		
		/// <summary> Returns a clone of this object.
		/// 
		/// </summary>
		/// <returns>the clone of this object.
		/// </returns>
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		
		/// <summary> Returns a string representation of this secure random number object.</summary>
		/// <returns> a string representation for this object.
		/// 
		/// </returns>
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		
		private sbyte[] seed;										// seed

		private readonly int SEED_SIZE = 12;
		private readonly int POL1 = -2147483561;
		private readonly int POL2 = -2147483561;
		private readonly int POL3 = -2147483550;
		/// <summary>
		/// These starting values match the fallbacks used when a seed word is zero.
		/// </summary>
		private int LFSR1 = 1;
		private int LFSR2 = 5;
		private int LFSR3 = 6;
	}
}
