using System;
namespace br.com.prinodor.misc {
    public partial class SecurityConfig
    {
		/// <summary>
		/// The stored file is the encoded properties padded to whole 8-byte blocks (n bytes of
		/// value n, PKCS #5 style) and enciphered with DESede under a key made from SHA1 digests
		/// of the password; a null password counts as empty.
		/// </summary>
		private static sbyte[] encrypt(sbyte[] data, String password)
		{
			int pad = 8 - data.Length % 8;
			sbyte[] padded = new sbyte[data.Length + pad];
			java.lang.System.arraycopy(data, 0, padded, 0, data.Length);
			for (int i = data.Length; i < padded.Length; i++)
				padded[i] = (sbyte) pad;
			try {
				return createCipher(javax.crypto.Cipher.ENCRYPT_MODE, password).doFinal(padded);
			} catch (java.security.GeneralSecurityException e) {
				throw new java.io.IOException("Error encrypting security config: " + e.getMessage());
			}
		}

		private static sbyte[] decrypt(sbyte[] data, String password)
		{
			sbyte[] padded;
			try {
				padded = createCipher(javax.crypto.Cipher.DECRYPT_MODE, password).doFinal(data);
			} catch (java.security.GeneralSecurityException e) {
				throw new java.io.IOException("Error decrypting security config: " + e.getMessage());
			}
			// A wrong password leaves no valid padding at the end.
			int pad = padded.Length == 0 ? 0 : padded[padded.Length - 1];
			if (pad < 1 || pad > 8 || pad > padded.Length)
				throw new java.io.IOException("Invalid security config: wrong password or corrupted file");
			sbyte[] plain = new sbyte[padded.Length - pad];
			java.lang.System.arraycopy(padded, 0, plain, 0, plain.Length);
			return plain;
		}

		private static javax.crypto.Cipher createCipher(int mode, String password)
		{
			java.security.MessageDigest md = br.com.prinodor.jca.CryptoFactory.getFactory().createMessageDigest("SHA1");
			sbyte[] h1 = md.digest(global::com.ms.vjsharp.lang.StringImpl.getBytes(password == null ? "" : password));
			sbyte[] h2 = md.digest(h1);
			// 24 key bytes: the 20 of the first digest and 4 of the second.
			sbyte[] key = new sbyte[24];
			java.lang.System.arraycopy(h1, 0, key, 0, 20);
			java.lang.System.arraycopy(h2, 0, key, 20, 4);
			javax.crypto.Cipher c = br.com.prinodor.jca.CryptoFactory.getFactory().createCipher("DESede/ECB/NoPadding");
			c.init(mode, new javax.crypto.spec.SecretKeySpec(key, "DESede"));
			return c;
		}

		/// <summary>
		/// Reads back what getEncoded writes: the two 0xff markers, then for each entry a 2-byte
		/// key length, the key, a 2-byte value length and the value. The properties read replace
		/// the ones held.
		/// </summary>
		private void parseEncoded(sbyte[] data)
		{
			if (data.Length < 2 || data[0] != unchecked((sbyte) 0xff) || data[1] != unchecked((sbyte) 0xff))
				throw new java.io.IOException("Invalid security config: wrong password or corrupted file");
			this.properties.clear();
			int index = 2;
			while (index + 2 <= data.Length) {
				int keyLen = getByteToInt(data, index);
				index += 2;
				String key = global::com.ms.vjsharp.lang.StringImpl.createString(data, index, keyLen);
				index += keyLen;
				int valueLen = getByteToInt(data, index);
				index += 2;
				String value = global::com.ms.vjsharp.lang.StringImpl.createString(data, index, valueLen);
				index += valueLen;
				this.properties.put(key, value);
			}
		}

		/// <summary>Two bytes, high byte first: 300 gives {0x01, 0x2c}.</summary>
		private static sbyte[] getIntToByte(int value)
		{
			return new sbyte[] { (sbyte) (value >> 8), (sbyte) value };
		}

		private static int getByteToInt(sbyte[] data, int index)
		{
			return ((data[index] & 0xff) << 8) | (data[index + 1] & 0xff);
		}
    }
}
