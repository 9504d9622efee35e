/*
 * Gathers SharedSecretKey shares and turns them into one secret. engineInit adds the first key and
 * each engineDoPhase adds another; the call passing lastPhase = true closes the set. Only then
 * does engineGenerateSecret copy the points into BigPoints and hand them to getSecret. The keys
 * live in a HashSet, so a repeated point is refused. The private helpers work on polynomials
 * stored as coefficient arrays, lowest degree first.
 */
namespace br.com.prinodor.j128
{
	using System;
	using global::com.ms.vjsharp.cor;
	using global::com.ms.vjsharp.lang;
	
	public partial class SharedSecretKeyAgreementSpi : javax.crypto.KeyAgreementSpi
	{
		/// <summary>
		/// Keys given so far; set membership uses SharedSecretKey.Equals, that is, both
		/// coordinates.
		/// </summary>
		private java.util.Set insertedKeys;
		/// <summary>
		/// Set once a phase is marked last; after that, later phases are refused and secret
		/// generation is allowed.
		/// </summary>
		private bool lastPhase;
		public SharedSecretKeyAgreementSpi()
		{
			this.insertedKeys = new java.util.HashSet();
			this.lastPhase = false;
			br.com.prinodor.j128.License.checkJ128CryptoLibLicense();
		}
		
		[JavaThrownExceptions("1;java/security/InvalidKeyException;")]
		[JavaFlags(4)]
		public override void  engineInit(java.security.Key key, java.security.SecureRandom random)
		{
			br.com.prinodor.j128.License.checkJ128CryptoLibLicense();
			if (!(key is br.com.prinodor.j128.SharedSecretKey))
				throw new java.security.InvalidKeyException("Invalid Key. The key must be a SharedSecretKey.");
			this.insertedKeys.add(key);
		}
		
		[JavaThrownExceptions("2;java/security/InvalidKeyException;java/security/InvalidAlgorithmParameterException;")]
		[JavaFlags(4)]
		public override void  engineInit(java.security.Key key, java.security.spec.AlgorithmParameterSpec @params, java.security.SecureRandom random)
		{
			// This overload rejects every call; use the key-and-random overload instead.
			throw new java.security.InvalidAlgorithmParameterException("Algorithm parameter is not necessary.");
		}
		
		[JavaFlags(4)]
		[JavaThrownExceptions("2;java/security/InvalidKeyException;java/lang/IllegalStateException;")]
		public override java.security.Key engineDoPhase(java.security.Key key, bool lastPhase)
		{
			if (!(key is br.com.prinodor.j128.SharedSecretKey))
				throw new java.security.InvalidKeyException("Invalid Key. The key must be a SharedSecretKey.");
			if (this.lastPhase)
				throw new java.lang.IllegalStateException("No more keys allowed.");
			this.lastPhase = lastPhase;
			// add returns false when an equal point is already present, which is how duplicates
			// are caught.
			if (!this.insertedKeys.add(key))
				throw new java.security.InvalidKeyException("Duplicate key inserted");
			return null;
		}
		
		[JavaThrownExceptions("1;java/lang/IllegalStateException;")]
		[JavaFlags(4)]
		public override sbyte[] engineGenerateSecret()
		{
			if (!this.lastPhase)
				throw new java.lang.IllegalStateException("Missing keys.");
			// Points come out in the HashSet's iteration order, not the order the keys were added.
			br.com.prinodor.j128.BigPoint[] points = new br.com.prinodor.j128.BigPoint[this.insertedKeys.size()];
			int i = 0;
			java.util.Iterator it = this.insertedKeys.iterator();
			while (it.hasNext())
			{
				br.com.prinodor.j128.SharedSecretKey ki = (br.com.prinodor.j128.SharedSecretKey) it.next();
				br.com.prinodor.j128.BigPoint pointI = new br.com.prinodor.j128.BigPoint(ki.getX(), ki.getY());
				points[i] = pointI;
				i++;
			}
			br.com.prinodor.math.BigInteger secret = this.getSecret(points);
			return secret.toByteArray();
		}
		
		[JavaFlags(4)]
		[JavaThrownExceptions("2;java/lang/IllegalStateException;javax/crypto/ShortBufferException;")]
		public override int engineGenerateSecret(sbyte[] sharedSecret, int offset)
		{
			sbyte[] secret = this.engineGenerateSecret();
			// The secret is computed first and its length decides: a 129-byte secret needs offset
			// at most sharedSecret.Length - 129.
			if (secret.Length > sharedSecret.Length - offset)
				throw new javax.crypto.ShortBufferException("The byte array is not big enough.");
			Array.Copy((System.Array) secret, 0, (System.Array) sharedSecret, offset, secret.Length);
			return secret.Length;
		}
		
		[JavaFlags(4)]
		[JavaThrownExceptions("3;java/lang/IllegalStateException;java/security/NoSuchAlgorithmException;java/security/InvalidKeyException;")]
		public override javax.crypto.SecretKey engineGenerateSecret(System.String algorithm)
		{
			// Only the name SharedSecret is accepted, in any letter case; the returned key keeps
			// the caller's spelling as its algorithm.
			if (!StringImpl.equalsIgnoreCase(algorithm, "SharedSecret"))
				throw new java.security.NoSuchAlgorithmException(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append("The algorithm \"").Append(algorithm).ToString()).Append("\" is not valid.").ToString());
			sbyte[] secret = this.engineGenerateSecret();
			javax.crypto.SecretKey secretKey = null;
			try
			{
				secretKey = new javax.crypto.spec.SecretKeySpec(secret, algorithm);
			}
			catch (java.security.spec.InvalidKeySpecException e)
			{
				e.printStackTrace();
			}
			return secretKey;
		}
		
		private br.com.prinodor.math.BigInteger solve(br.com.prinodor.math.BigInteger[] polinomial, br.com.prinodor.math.BigInteger forX)
		{
			// Evaluates the polynomial term by term with a running power of forX; for [2, 3, 1] at
			// x = 2 it gives 2 + 6 + 4 = 12.
			br.com.prinodor.math.BigInteger sum = new br.com.prinodor.math.BigInteger("0");
			br.com.prinodor.math.BigInteger multiplyer = new br.com.prinodor.math.BigInteger("1");
			for (int i = 0; i < polinomial.Length; i++)
			{
				sum = sum.add(polinomial[i].multiply(multiplyer));
				multiplyer = multiplyer.multiply(forX);
			}
			return sum;
		}
		
		private br.com.prinodor.math.BigInteger[] minimalPolinominalProduct(br.com.prinodor.math.BigInteger[] pMinimal, br.com.prinodor.math.BigInteger[] p2)
		{
			// Multiplies p2 only by the lowest entry of pMinimal that is neither null nor the ZERO
			// instance, c at index k, that is, by c*x^k. Example: pMinimal [null, 5] and p2 [1, 2]
			// give [null, 5, 10]; slots outside the shifted range stay null.
			br.com.prinodor.math.BigInteger[] p1 = new br.com.prinodor.math.BigInteger[pMinimal.Length + p2.Length - 1];
			int transLen = 0;
			br.com.prinodor.math.BigInteger transCoef = br.com.prinodor.math.BigInteger.ZERO;
			for (int i = 0; i < pMinimal.Length; i++)
			{
				if (pMinimal[i] != br.com.prinodor.math.BigInteger.ZERO && pMinimal[i] != null)
				{
					transLen = i;
					transCoef = pMinimal[i];
					break;
				}
			}
			for (int i = transLen; i < p2.Length + transLen; i++)
			{
				// Null entries of p2 are replaced with ZERO in the caller's array as well.
				if (p2[i - transLen] == null)
					p2[i - transLen] = br.com.prinodor.math.BigInteger.ZERO;
				p1[i] = p2[i - transLen].multiply(transCoef);
			}
			return p1;
		}
		
		private br.com.prinodor.math.BigInteger[] polinominalSum(br.com.prinodor.math.BigInteger[] p1, br.com.prinodor.math.BigInteger[] p2)
		{
			// Adds coefficient by coefficient over the shorter length, then copies the rest of the
			// longer array, e.g. [1, 2] + [3, 4, 5] = [4, 6, 5]. Nulls in the shared range become
			// ZERO in both inputs.
			br.com.prinodor.math.BigInteger[] ret;
			bool isP1Greater = true;
			int commonArrLen;
			if (p1.Length < p2.Length)
			{
				isP1Greater = false;
				commonArrLen = p1.Length;
				ret = new br.com.prinodor.math.BigInteger[p2.Length];
			}
			else
			{
				isP1Greater = true;
				commonArrLen = p2.Length;
				ret = new br.com.prinodor.math.BigInteger[p1.Length];
			}
			for (int i = 0; i < commonArrLen; i++)
			{
				if (p1[i] == null)
					p1[i] = br.com.prinodor.math.BigInteger.ZERO;
				if (p2[i] == null)
					p2[i] = br.com.prinodor.math.BigInteger.ZERO;
				ret[i] = p1[i].add(p2[i]);
			}
			if (isP1Greater)
			{
				for (int i = commonArrLen; i < p1.Length; i++)
				{
					ret[i] = p1[i];
				}
			}
			else
			{
				for (int i = commonArrLen; i < p2.Length; i++)
				{
					ret[i] = p2[i];
				}
			}
			return ret;
		}
	}
}
