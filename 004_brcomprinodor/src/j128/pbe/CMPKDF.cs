/*
 * Derives a keySize-byte key by hashing password then salt and re-hashing the digest
 * iterationCount − 1 times. If the digest is shorter than the key, further blocks hash a counter's
 * decimal text, from 1, followed by that digest. A 20-byte digest and a 32-byte key take 20 bytes,
 * then 12 bytes from the counter-1 block.
 */
using System;
using java.lang;
namespace br.com.prinodor.j128.pbe {
	public class CMPKDF {
		public static sbyte[] generateKey(sbyte[] password, sbyte[] salt, int iterationCount, int keySize, java.security.MessageDigest md) {
			md.reset();
			md.update(password);
			md.update(salt);
			for (int i = 1; i < iterationCount; i++) {
				md.update(md.digest());
			}
			sbyte[] digest = md.digest();
			sbyte[] key = new sbyte[keySize];
			if (digest.Length < key.Length) {
				System.Array.Copy(digest, 0, key, 0, digest.Length);
				int j = 1;
				int pos = digest.Length;
				while (pos < key.Length) {
					md.reset();
					md.update(global::com.ms.vjsharp.lang.StringImpl.getBytes(new StringBuffer().append("").append(j).ToString()));
					j++;
					md.update(digest);
					sbyte[] md2 = md.digest();
					int end = key.Length - pos;
					if (end > digest.Length)
						end = digest.Length;
					System.Array.Copy(md2, 0, key, pos, end);
					pos += digest.Length;
				}
			} else {
				System.Array.Copy(digest, 0, key, 0, key.Length);
			}
			return key;
		}
	}
}
