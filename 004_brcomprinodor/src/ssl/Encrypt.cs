using System;
using vjco = com.ms.vjsharp.cor;
using vjlo = com.ms.vjsharp.lang;

namespace br.com.prinodor.ssl
{
	using java.io;
	using java.lang;
	using java.security;
	using Cipher = javax.crypto.Cipher;

	/// <summary> Classe para tratar as fases de criptografar
	/// 
	/// </summary>
	[vjco.JavaFlags(0x0030)]
	public sealed partial class Encrypt
	{
		[vjco.JavaFlags(0x0004)]
		public Cipher cipher;
	
		// SSL3Encrypt
		[vjco.JavaFlags(0x0004)]
		public MessageDigest hash;
		
		[vjco.JavaFlags(0x0004)]
		public int macSize;
		
		[vjco.JavaFlags(0x0004)]
		public CipherSpec cipherSpec;
		
		[vjco.JavaFlags(0x0004)]
		public sbyte[] macSecret;
		
		[vjco.JavaFlags(0x0004)]
		public sbyte[] pad_1;
		
		[vjco.JavaFlags(0x0004)]
		public sbyte[] pad_2;
		
		[vjco.JavaFlags(0x0004)]
		public long sequenceNumber;
		
		[vjco.JavaFlags(0x0010)]
		public readonly int MAX_MSG_SIZE;
		
		[vjco.JavaFlags(0x0014)]
		public readonly SSLProviderConfiguration providerConf;
		
		/// <summary> Constructor
		/// 
		/// </summary>
		[vjco.JavaFlags(0)]
		public Encrypt(SSLProviderConfiguration providerConf)
		{
			MAX_MSG_SIZE = 18432; //((2^14 + 2048) + 0.5Kb) -aprox-> 18,432  Bytes
			this.cipher = null;
			this.providerConf = providerConf;
			hash = null;
			cipherSpec = new CipherSpec((sbyte) 1, "NULL", "NULL", true, 0, 0, 0, 0, 0, 0, 0);
			macSecret = null;
			pad_1 = null;
			pad_2 = null;
			sequenceNumber = 0;
			macSize = 0;
		}
		
		/// <summary> Gera o numero de sequencia
		/// 
		/// </summary>
		/// <returns> byte[] Byte array com o numero da sequencia
		/// 
		/// 
		/// </returns>
		private sbyte[] getSeqNumber()
		{
			// variavel de retorno
			sbyte[] result;
			result = new sbyte[8];
			
			for (int i = 0; i < 8; i++)
				result[i] = (sbyte) ((sequenceNumber >> ((7 - i) * 8)) & (0xFF));
			
			return result;
		}
		
		/// <summary> Passa a cifrar com as chaves de escrita do key block e a cipher spec
		/// negociada; o numero de sequencia recomeca em zero.
		/// </summary>
		[vjco.JavaFlags(0)]
		[vjco.JavaThrownExceptions("1;java/io/IOException;")]
		public void  changeCurrentState(KeyBlock keyBlock, CipherSpec cipherSpec)
		{
			this.cipherSpec = cipherSpec;
			sequenceNumber = 0;
			try
			{
				macSize = cipherSpec.getHashSize();
				hash = macSize > 0 ? providerConf.getCipherSpecHash().createMessageDigest(cipherSpec.getMacAlgorithm()) : null;
				macSecret = keyBlock == null ? null : keyBlock.writeMACSecret;
				pad_1 = pad(0x36, cipherSpec.getHashPaddingSize());
				pad_2 = pad(0x5c, cipherSpec.getHashPaddingSize());
				cipher = createCipher(providerConf, cipherSpec, Cipher.ENCRYPT_MODE, keyBlock == null ? null : keyBlock.writeKey, keyBlock == null ? null : keyBlock.writeIV);
			}
			catch (GeneralSecurityException e)
			{
				throw new IOException(e.getMessage());
			}
		}
		
		/// <summary> Acrescenta o MAC SSL3 e o padding (cifras de bloco) e cifra o registro.
		/// </summary>
		[vjco.JavaFlags(0x0004)]
		public void  encrypt(RecordMsg msg)
		{
			sbyte[] data = msg.buffer;
			if (macSize > 0)
			{
				sbyte[] mac = computeMAC(hash, macSecret, pad_1, pad_2, getSeqNumber(), msg.contentType, data);
				sbyte[] withMac = new sbyte[data.Length + macSize];
				global::System.Array.Copy(data, 0, withMac, 0, data.Length);
				global::System.Array.Copy(mac, 0, withMac, data.Length, macSize);
				data = withMac;
			}
			if (cipher != null)
			{
				if (cipherSpec.getCipherType() == CipherSpec.CIPHERTYPE_BLOCK)
				{
					int blockSize = cipherSpec.getBlockSize();
					int padLength = blockSize - 1 - (data.Length % blockSize);
					sbyte[] padded = new sbyte[data.Length + padLength + 1];
					global::System.Array.Copy(data, 0, padded, 0, data.Length);
					padded[padded.Length - 1] = (sbyte) padLength;
					data = padded;
				}
				data = cipher.update(data);
			}
			msg.buffer = data;
			sequenceNumber++;
		}
		
		/// <summary> MAC SSL3: hash(segredo + pad_2 + hash(segredo + pad_1 + seq + tipo + tamanho + dados)).
		/// </summary>
		[vjco.JavaFlags(0x0008)]
		public static sbyte[] computeMAC(MessageDigest hash, sbyte[] macSecret, sbyte[] pad_1, sbyte[] pad_2, sbyte[] seqNumber, sbyte contentType, sbyte[] data)
		{
			hash.reset();
			hash.update(macSecret);
			hash.update(pad_1);
			hash.update(seqNumber);
			hash.update(contentType);
			hash.update((sbyte) (data.Length >> 8));
			hash.update((sbyte) data.Length);
			sbyte[] inner = hash.digest(data);
			hash.update(macSecret);
			hash.update(pad_2);
			return hash.digest(inner);
		}
		
		[vjco.JavaFlags(0x0008)]
		public static sbyte[] pad(int value, int size)
		{
			sbyte[] result = new sbyte[size];
			for (int i = 0; i < size; i++)
				result[i] = (sbyte) value;
			return result;
		}
		
		/// <summary> A cifra da cipher spec, ou null para NULL. As cifras de bloco vao sem padding
		/// (o registro faz o seu) e encadeiam o CBC de um registro ao seguinte.
		/// </summary>
		[vjco.JavaFlags(0x0008)]
		[vjco.JavaThrownExceptions("1;java/security/GeneralSecurityException;")]
		public static Cipher createCipher(SSLProviderConfiguration providerConf, CipherSpec cipherSpec, int mode, sbyte[] key, sbyte[] iv)
		{
			string algorithm = cipherSpec.getCipherAlgorithm();
			if (algorithm.Equals(CipherSpec.CIPHERALG_NULL))
				return null;
			int slash = algorithm.IndexOf('/');
			string keyAlgorithm = slash < 0 ? algorithm : algorithm.Substring(0, slash);
			if (keyAlgorithm.Equals("3DES"))
				keyAlgorithm = "DESede";
			string transformation = (slash < 0 ? algorithm : keyAlgorithm + algorithm.Substring(slash)) + (cipherSpec.getCipherType() == CipherSpec.CIPHERTYPE_BLOCK ? "/NoPadding" : "");
			Cipher c = providerConf.getSymmetricCipher().createCipher(transformation);
			javax.crypto.SecretKey secretKey = providerConf.getSecretKeyFactoryRecord().createSecretKeyFactory(keyAlgorithm).generateSecret(new javax.crypto.spec.SecretKeySpec(key, keyAlgorithm));
			if (cipherSpec.getCipherType() == CipherSpec.CIPHERTYPE_BLOCK)
				c.init(mode, (Key) secretKey, new javax.crypto.spec.IvParameterSpec(iv));
			else
				c.init(mode, (Key) secretKey);
			return c;
		}
		
		/// <summary> Realiza a escrita no socket
		/// 
		/// 
		/// </summary>
		/// <throws>  IOException Escrita no socket </throws>
		[vjco.JavaFlags(0)]
		[vjco.JavaThrownExceptions("1;java/io/IOException;")]
		public void  write(RecordMsg msg)
		{
			encrypt(msg);
			msg.length = msg.buffer.Length;
			if ((Log.getLevel() & br.com.prinodor.ssl.Log.BIN) == br.com.prinodor.ssl.Log.BIN)
			{
				Log.println((sbyte) br.com.prinodor.ssl.Log.BIN, "Packet encrypted - LGTH: " + msg.length);
				Log.println((sbyte) br.com.prinodor.ssl.Log.BIN, "BUFFER:");
				Log.printHexasln((sbyte) br.com.prinodor.ssl.Log.BIN, msg.buffer);
			}
		}
	}
}
