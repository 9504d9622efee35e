/*
 * Derives a key of dkLen bytes from a password and salt. It hashes the password bytes followed by
 * the salt, then rehashes the digest until iterationCount hashes have been taken, and returns the
 * first dkLen bytes. Before hashing, it learns the digest length by running a separate digest of
 * the same algorithm over a fixed 8-byte input, and it rejects any dkLen longer than that.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.j128.pbe
{
	public class PBKDF1
	{
		[JavaThrownExceptions("1;br/com/prinodor/j128/pbe/PBEException;")]
		public static sbyte[] generateKey(java.security.MessageDigest hashFunc, sbyte[] password, sbyte[] salt, int iterationCount, int dkLen)
		{
			// Reset first so that data already fed to the caller's digest does not enter the first
			// hash.
			hashFunc.reset();
			int hashLength = 0;
			string algorithm = null;
			try
			{
				algorithm = hashFunc.getAlgorithm();
				// A separate instance is used so that probing the length leaves hashFunc
				// untouched. A NoSuchAlgorithmException here becomes a PBEException naming the
				// algorithm.
				java.security.MessageDigest probe = br.com.prinodor.jca.CryptoFactory.getFactory().createMessageDigest(algorithm);
				int probeLength = 8;
				if (probeLength >= 0) { }
				else throw new java.lang.NegativeArraySizeException();
				sbyte[] probeInput = new sbyte[probeLength];
				probeInput[0] = (sbyte) (1);
				probeInput[1] = (sbyte) (2);
				probeInput[2] = (sbyte) (3);
				probeInput[3] = (sbyte) (4);
				probeInput[4] = (sbyte) (5);
				probeInput[5] = (sbyte) (6);
				probeInput[6] = (sbyte) (7);
				probeInput[7] = (sbyte) (8);
				hashLength = probe.digest(probeInput).Length;
			}
			catch (java.security.NoSuchAlgorithmException)
			{
				throw new PBEException(new java.lang.StringBuffer().append("no such hash algorithm: ").append(algorithm).ToString());
			}
			
			// With a 20-byte digest, dkLen 16 passes and dkLen 32 throws. A negative dkLen passes
			// this check and fails later as NegativeArraySizeException.
			if (dkLen > hashLength)
				throw new PBEException(new java.lang.StringBuffer().append("Derived greater than underlying hash function (").append(dkLen).append(">").append(hashLength).append(")").ToString());
			
			sbyte[] input, digest;
			int inputLength = password.Length + salt.Length;
			if (inputLength >= 0) { }
			else throw new java.lang.NegativeArraySizeException();
			input = new sbyte[inputLength];
			java.lang.System.arraycopy(password, 0, input, 0, password.Length);
			java.lang.System.arraycopy(salt, 0, input, password.Length, salt.Length);

            int digestLength = hashLength;
            if (digestLength >= 0)
            {
            }
            else throw new java.lang.NegativeArraySizeException();
			digest = new sbyte[digestLength];
			hashFunc.update(input);
			digest = hashFunc.digest();
			int iteration;
			// The initial hash counts as the first iteration, so an iterationCount of 1 or less
			// yields just that one hash.
			for (iteration = 1; iteration < iterationCount; iteration++)
			{
				hashFunc.update(digest);
				digest = hashFunc.digest();
			}

            int derivedLength = dkLen;
            if (derivedLength >= 0)
            {
            }
            else throw new java.lang.NegativeArraySizeException();
			sbyte[] derivedKey = new sbyte[derivedLength];
			java.lang.System.arraycopy(digest, 0, derivedKey, 0, dkLen);
			
			return derivedKey;
		}
	}
}
