/*
 * Derives the SSL 3.0 key block from the master secret and both hello randoms, then splits it into
 * MAC secrets, cipher keys and IVs. The constructor sizes the block from the CipherSpec and fills
 * it 16 bytes at a time with computeMD5 over generateLetters and generateSHASecret. It then slices
 * the block and, for exportable specs, rehashes keys and IVs with MD5. keyBlockOwner decides which
 * half is read and which is written.
 */
using com.ms.vjsharp.cor;
using java.security;
namespace br.com.prinodor.ssl
{
	[JavaFlags(32)]
	public class KeyBlock
	{
		[JavaFlags(24)]
		public const sbyte SERVER_KB = 0;

		[JavaFlags(24)]
		public const sbyte CLIENT_KB = 1;

		/// <summary>
		/// Both digests are replaced on every computeMD5 call; the export branch reuses the md5
		/// left by the last call.
		/// </summary>
		private MessageDigest md5;
		private MessageDigest sha;
		private SSLProviderConfiguration providerConf;

		[JavaFlags(0)]
		public sbyte[] writeMACSecret;

		[JavaFlags(0)]
		public sbyte[] readMACSecret;

		[JavaFlags(0)]
		public sbyte[] writeKey;

		[JavaFlags(0)]
		public sbyte[] readKey;

		[JavaFlags(0)]
		public sbyte[] writeIV;

		[JavaFlags(0)]
		public sbyte[] readIV;

		/// <summary>
		/// Worked sizes: hash 20, key 16, IV 8, not exportable gives 2*16 + 2*20 + 2*8 = 88 bytes.
		/// That rounds up to 96 bytes, which takes six MD5 rounds.
		/// </summary>
		[JavaFlags(0)]
		[JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
		public KeyBlock(sbyte[] masterSecret, sbyte[] clientRandom, sbyte[] serverRandom, CipherSpec cipherSpec, sbyte keyBlockOwner, SSLProviderConfiguration providerConf)
		{
			this.providerConf = providerConf;
			int hashSize;
			hashSize = cipherSpec.getHashSize();
			int keyMaterialSize;
			keyMaterialSize = cipherSpec.getKeyMaterialSize();
			int iVSize;
			iVSize = cipherSpec.getIVSize();
			int totalBlockSize;
			totalBlockSize = 2 * keyMaterialSize + 2 * hashSize;
			if (!cipherSpec.isExportable())
			{
				totalBlockSize += 2 * iVSize;
			}
			// A total of 0 leaves every output field null.
			if (totalBlockSize > 0)
			{
				int totalKeyBlock;
				totalKeyBlock = 16;
				int numComputeMD5;
				numComputeMD5 = 1;
				// Rounds the size up to a multiple of 16, one MD5 output per 16 bytes.
				// numComputeMD5 is at least 1, so md5 is always set before the export branch uses
				// it.
				while (totalKeyBlock < totalBlockSize)
				{
					numComputeMD5++;
					totalKeyBlock += 16;
				}
				totalBlockSize = totalKeyBlock;
				sbyte[] keyMaterial;
				keyMaterial = new sbyte[totalBlockSize];
				sbyte[] SHASecret;
				SHASecret = generateSHASecret(masterSecret, clientRandom, serverRandom);
				int blockOffset;
				for (int i = 0; i < numComputeMD5; i++)
				{
					sbyte[] letters;
					// Round i uses i+1 copies of a letter: "A", then "BB", then "CCC".
					letters = generateLetters(i + 1);
					sbyte[] md5Block;
					md5Block = computeMD5(letters, SHASecret, masterSecret);
					blockOffset = 16 * i;
					System.Array.Copy(md5Block, 0, keyMaterial, blockOffset, 16);
				}
				sbyte[] clientMACSecret = new sbyte[hashSize];
				sbyte[] serverMACSecret = new sbyte[hashSize];
				sbyte[] clientKey = new sbyte[keyMaterialSize];
				sbyte[] serverKey = new sbyte[keyMaterialSize];
				sbyte[] clientIV = new sbyte[iVSize];
				sbyte[] serverIV = new sbyte[iVSize];
				int offset;
				offset = 0;
				int partSize;
				// The block is laid out as client MAC, server MAC, client key, server key, then
				// client IV and server IV. Bytes beyond these are discarded.
				partSize = hashSize;
				for (int i = 0; i < partSize; i++)
				{
					clientMACSecret[i] = keyMaterial[i + offset];
					serverMACSecret[i] = keyMaterial[i + offset + partSize];
				}
				offset += 2 * partSize;
				partSize = keyMaterialSize;
				for (int i = 0; i < partSize; i++)
				{
					clientKey[i] = keyMaterial[i + offset];
					serverKey[i] = keyMaterial[i + offset + partSize];
				}
				if (!cipherSpec.isExportable())
				{
					offset += 2 * partSize;
					partSize = iVSize;
					for (int i = 0; i < partSize; i++)
					{
						clientIV[i] = keyMaterial[i + offset];
						serverIV[i] = keyMaterial[i + offset + partSize];
					}
				}
				else
				{
					// Export keys are MD5 over the raw key and both randoms, cut to
					// getExpKeyMaterialSize. The client key hashes the client random first, and
					// the server key hashes the server random first.
					md5.reset();
					md5.update(clientKey);
					md5.update(clientRandom);
					sbyte[] temp;
					temp = md5.digest(serverRandom);
					clientKey = new sbyte[cipherSpec.getExpKeyMaterialSize()];
					System.Array.Copy(temp, 0, clientKey, 0, clientKey.Length);
					md5.reset();
					md5.update(serverKey);
					md5.update(serverRandom);
					temp = md5.digest(clientRandom);
					serverKey = new sbyte[cipherSpec.getExpKeyMaterialSize()];
					System.Array.Copy(temp, 0, serverKey, 0, serverKey.Length);
					// Cipher type 2 takes its IVs from the randoms alone. Otherwise the exportable
					// IVs stay zero-filled arrays of iVSize.
					if (cipherSpec.getCipherType() == 2)
					{
						md5.reset();
						md5.update(clientRandom);
						temp = md5.digest(serverRandom);
						System.Array.Copy(temp, 0, clientIV, 0, iVSize);
						md5.reset();
						md5.update(serverRandom);
						temp = md5.digest(clientRandom);
						System.Array.Copy(temp, 0, serverIV, 0, iVSize);
					}
				}
				writeMACSecret = new sbyte[hashSize];
				readMACSecret = new sbyte[hashSize];
				writeKey = new sbyte[cipherSpec.getExpKeyMaterialSize()];
				readKey = new sbyte[cipherSpec.getExpKeyMaterialSize()];
				writeIV = new sbyte[iVSize];
				readIV = new sbyte[iVSize];
				// Owner 0 (SERVER_KB) reads with the client material and writes with the server
				// material. Any other owner, such as CLIENT_KB, gets the reverse.
				if (keyBlockOwner == 0)
				{
					System.Array.Copy(clientMACSecret, 0, this.readMACSecret, 0, clientMACSecret.Length);
					System.Array.Copy(serverMACSecret, 0, this.writeMACSecret, 0, serverMACSecret.Length);
					System.Array.Copy(clientKey, 0, this.readKey, 0, clientKey.Length);
					System.Array.Copy(serverKey, 0, this.writeKey, 0, serverKey.Length);
					System.Array.Copy(clientIV, 0, this.readIV, 0, clientIV.Length);
					System.Array.Copy(serverIV, 0, this.writeIV, 0, serverIV.Length);
					return;
				}
				System.Array.Copy(clientMACSecret, 0, this.writeMACSecret, 0, clientMACSecret.Length);
				System.Array.Copy(serverMACSecret, 0, this.readMACSecret, 0, serverMACSecret.Length);
				System.Array.Copy(clientKey, 0, this.writeKey, 0, clientKey.Length);
				System.Array.Copy(serverKey, 0, this.readKey, 0, serverKey.Length);
				System.Array.Copy(clientIV, 0, this.writeIV, 0, clientIV.Length);
				System.Array.Copy(serverIV, 0, this.readIV, 0, serverIV.Length);
			}
		}

		private sbyte[] generateSHASecret(sbyte[] masterSecret, sbyte[] clRandom, sbyte[] srvRandom)
		{
			sbyte[] array;
			// Concatenation order is master secret, server random, client random, which differs
			// from the parameter order.
			array = new sbyte[masterSecret.Length + srvRandom.Length + clRandom.Length];
			int num;
			System.Array.Copy(masterSecret, 0, array, 0, masterSecret.Length);
			num = masterSecret.Length;
			System.Array.Copy(srvRandom, 0, array, num, srvRandom.Length);
			num += srvRandom.Length;
			System.Array.Copy(clRandom, 0, array, num, clRandom.Length);
			return array;
		}

		private sbyte[] generateLetters(int size)
		{
			sbyte[] array;
			array = new sbyte[size];
			for (int i = 0; i < array.Length; i++)
			{
				// Every byte is 65 + size - 1; size 3 gives {67, 67, 67}.
				array[i] = (sbyte)(65 + size - 1);
			}
			return array;
		}

		[JavaThrownExceptions("2;java/security/NoSuchAlgorithmException;java/security/NoSuchProviderException;")]
		private sbyte[] computeMD5(sbyte[] charPadding, sbyte[] shaSecret, sbyte[] masterSecret)
		{
			// New digests are made per round, so no state carries between rounds. The inner SHA
			// hashes the letters then shaSecret, and the outer MD5 hashes the master secret then
			// that SHA output.
			md5 = providerConf.getMD5GeneralHash().createMessageDigest("MD5");
			sha = providerConf.getSHAGeneralHash().createMessageDigest("SHA");
			sha.update(charPadding);
			sha.update(shaSecret);
			sbyte[] data;
			data = sha.digest();
			md5.update(masterSecret);
			md5.update(data);
			return md5.digest();
		}
	}
}
