/*
 * Reads SSL3 records from the input stream and turns them back into plaintext, keeping this
 * direction's cipher, MAC hash, MAC secret, pads and sequence number as shared state. read calls
 * the subclass's fillHeader and then fillBody. fillSSL3Header and fillSSL3Body are SSL3 building
 * blocks for those two steps; the body step reads the full record, possibly across timeouts, and
 * then calls decrypt. Until changeCurrentState installs a negotiated cipher spec and read keys,
 * the NULL spec leaves records unchanged, and each changeCurrentState restarts the sequence number
 * used in the MAC.
 */
using System;
using vjco = com.ms.vjsharp.cor;
using vjlo = com.ms.vjsharp.lang;

namespace br.com.prinodor.ssl
{
	using java.io;
	using java.lang;
	using java.security;
	using Cipher = javax.crypto.Cipher;

	/// <summary> Classe para tratar fases de descriptografar
	/// 
	/// </summary>
	[vjco.JavaFlags(0x0420)]
	public abstract partial class Decrypt
	{
		[vjco.JavaFlags(0x0004)]
		public InputStream inSocket;
		
		[vjco.JavaFlags(0x0014)]
		public readonly int MAX_MSG_SIZE;

		[vjco.JavaFlags(0x0004)]
        public Cipher cipher;
		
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
		
		/// <summary>
		/// Counts records decrypted since the last changeCurrentState, and enters each MAC as 8
		/// big-endian bytes.
		/// </summary>
		[vjco.JavaFlags(0x0004)]
		public long sequenceNumber;
		
		[vjco.JavaFlags(0x0014)]
		public readonly SSLProviderConfiguration providerConf;
		
		/// <summary>
		/// Like fillHeader, returns -1 when the stream ends, which makes read return -1.
		/// </summary>
		[vjco.JavaThrownExceptions("2;java/io/IOException;br/com/prinodor/ssl/RecordException;")]
		[vjco.JavaFlags(0x0404)]
		public abstract int fillBody(RecordMsg recordMsg);
		
		[vjco.JavaThrownExceptions("2;java/io/IOException;br/com/prinodor/ssl/RecordException;")]
		[vjco.JavaFlags(0x0404)]
		public abstract int fillHeader(RecordMsg recordMsg);
		
		/// <summary> Common Construct for all Decrypt objects.
		/// 
		/// </summary>
		[vjco.JavaFlags(0)]
		public Decrypt(InputStream inSocket, SSLProviderConfiguration providerConf)
		{
			MAX_MSG_SIZE = 18432;
			//         ((2^14 + 2048) + 0.5Kb) -aprox-> 18,432  Bytes
			this.inSocket = inSocket;
			this.providerConf = providerConf;
			cipher = null;
			// With cipher null and macSize 0, decrypt passes buffers through unchanged.
			cipherSpec = new CipherSpec((sbyte) 1, "NULL", "NULL", true, 0, 0, 0, 0, 0, 0, 0);
			hash = null;
			macSize = 0;
			macSecret = null;
			pad_1 = null;
			pad_2 = null;
			sequenceNumber = 0;
		}
		
		/// <summary> Describe the getSeqNumber
		/// 
		/// </summary>
		/// <returns> sbyte[] Describe return value
		/// 
		/// </returns>
		private sbyte[] getSeqNumber()
		{
			// variavel de retorno
			sbyte[] result;
			result = new sbyte[8];
			
			// Big-endian: a sequence number of 258 gives 00 00 00 00 00 00 01 02.
			for (int i = 0; i < 8; i++)
				result[i] = (sbyte) ((sequenceNumber >> ((7 - i) * 8)) & (0xFF));
			
			return result;
		}
		
		/// <summary> Le o resto do cabecalho SSL3 (versao e tamanho); o content type ja foi lido.
		/// </summary>
		[vjco.JavaFlags(0x0004)]
		[vjco.JavaThrownExceptions("2;java/io/IOException;br/com/prinodor/ssl/RecordException;")]
		public virtual int fillSSL3Header(RecordMsg recordMsg)
		{
			int b0, b1;
			// Returns -1 if the stream ends inside the header.
			if ((b0 = inSocket.read()) == - 1 || (b1 = inSocket.read()) == - 1)
				return - 1;
			recordMsg.protocolVersion[0] = (sbyte) b0;
			recordMsg.protocolVersion[1] = (sbyte) b1;
			if ((b0 = inSocket.read()) == - 1 || (b1 = inSocket.read()) == - 1)
				return - 1;
			// The length is big-endian, so bytes 0x01 0x00 give 256; bytesLidos is reset so the
			// body read starts a fresh buffer.
			recordMsg.length = (b0 << 8) | b1;
			recordMsg.bytesLidos = 0;
			// Checked before the body buffer is allocated with this length.
			if (recordMsg.length > MAX_MSG_SIZE)
				throw new RecordException("Ciphertext is larger than specified !");
			return recordMsg.length;
		}
		
		/// <summary> Passa a decifrar com as chaves de leitura do key block e a cipher spec
		/// negociada; o numero de sequencia recomeca em zero.
		/// </summary>
		[vjco.JavaFlags(0)]
		[vjco.JavaThrownExceptions("1;br/com/prinodor/ssl/RecordException;")]
		public virtual void changeCurrentState(KeyBlock keyBlock, CipherSpec cipherSpec)
		{
			this.cipherSpec = cipherSpec;
			sequenceNumber = 0;
			try
			{
				macSize = cipherSpec.getHashSize();
				hash = macSize > 0 ? providerConf.getCipherSpecHash().createMessageDigest(cipherSpec.getMacAlgorithm()) : null;
				// A null key block leaves the MAC secret, key and IV null.
				macSecret = keyBlock == null ? null : keyBlock.readMACSecret;
				// SSL3 MAC pads of 0x36 and 0x5c, repeated getHashPaddingSize times, are later
				// passed to Encrypt.computeMAC.
				pad_1 = Encrypt.pad(0x36, cipherSpec.getHashPaddingSize());
				pad_2 = Encrypt.pad(0x5c, cipherSpec.getHashPaddingSize());
				cipher = Encrypt.createCipher(providerConf, cipherSpec, Cipher.DECRYPT_MODE, keyBlock == null ? null : keyBlock.readKey, keyBlock == null ? null : keyBlock.readIV);
			}
			catch (GeneralSecurityException e)
			{
				throw new RecordException(e.getMessage());
			}
		}
		
		/// <summary> Decifra o registro, tira o padding (cifras de bloco) e confere o MAC SSL3.
		/// </summary>
		[vjco.JavaFlags(0x0004)]
		[vjco.JavaThrownExceptions("1;br/com/prinodor/ssl/RecordException;")]
		public virtual void decrypt(RecordMsg recordMsg)
		{
			sbyte[] data = recordMsg.buffer;
			if (cipher != null)
			{
				data = cipher.update(data);
				if (cipherSpec.getCipherType() == CipherSpec.CIPHERTYPE_BLOCK)
				{
					// The last plaintext byte is the padding length, and it must be below the
					// block size. Example: with block size 8, 24 bytes ending in 3 lose 4 bytes,
					// leaving 20 bytes of data plus MAC.
					int padLength = data[data.Length - 1] & 0xff;
					if (padLength + 1 > data.Length || padLength >= cipherSpec.getBlockSize())
						throw new RecordException("Bad record padding !", (sbyte) 32, (sbyte) 5);
					sbyte[] unpadded = new sbyte[data.Length - padLength - 1];
					global::System.Array.Copy(data, 0, unpadded, 0, unpadded.Length);
					data = unpadded;
				}
			}
			if (macSize > 0)
			{
				// The record must be at least as long as the MAC; its trailing macSize bytes are
				// the received MAC.
				if (data.Length < macSize)
					throw new RecordException("Bad record MAC !", (sbyte) 32, (sbyte) 5);
				sbyte[] content = new sbyte[data.Length - macSize];
				global::System.Array.Copy(data, 0, content, 0, content.Length);
				sbyte[] mac = Encrypt.computeMAC(hash, macSecret, pad_1, pad_2, getSeqNumber(), recordMsg.contentType, content);
				int diff = 0;
				// Every MAC byte is compared and the differences are ORed together, so the loop
				// does not stop at the first mismatch.
				for (int i = 0; i < macSize; i++)
					diff |= mac[i] ^ data[content.Length + i];
				if (diff != 0)
					throw new RecordException("Bad record MAC !", (sbyte) 32, (sbyte) 5);
				data = content;
			}
			recordMsg.buffer = data;
			// Reached only after the MAC checks out; a thrown RecordException leaves the sequence
			// number unchanged.
			sequenceNumber++;
		}
		
		/// <summary> Describe the fillSSL3Body
		/// 
		/// </summary>
		/// <param name="recordMsg">RecordMsg Describe the recordMsg
		/// </param>
		/// <returns> int Describe return value
		/// 
		/// </returns>
		/// <throws>     IOException         IOException </throws>
		/// <throws>     RecordException     RecordException </throws>
		[vjco.JavaFlags(0x0004)]
		[vjco.JavaThrownExceptions("2;java/io/IOException;br/com/prinodor/ssl/RecordException;")]
		public virtual int fillSSL3Body(RecordMsg recordMsg)
		{
			// An existing buffer is kept only to resume a partial read of the same record, when
			// bytesLidos is non-zero and the length matches.
			if (recordMsg.buffer == null || recordMsg.bytesLidos == 0 || recordMsg.buffer.Length != recordMsg.length)
				recordMsg.buffer = new sbyte[recordMsg.length];
			int ret, read;
			ret = 0;
			read = 0;
			try
			{
				read = inSocket.read(recordMsg.buffer, recordMsg.bytesLidos, recordMsg.length - recordMsg.bytesLidos);
				if (read == - 1)
					return - 1;
				recordMsg.bytesLidos += read;
				read = recordMsg.bytesLidos;
				while (read < recordMsg.length && ret != - 1)
				{
					ret = inSocket.read(recordMsg.buffer, read, recordMsg.length - read);
					if (ret == - 1)
						return - 1;
					read += ret;
					recordMsg.bytesLidos += ret;
				}
			}
			catch (InterruptedIOException e)
			{
				// timeout mas nao leu tudo ainda
				recordMsg.bytesLidos += e.bytesTransferred;
				// bytesLidos now counts the bytes that arrived before the timeout, so the next
				// call resumes at that offset in the kept buffer.
				throw ;
			}
			if (read < recordMsg.length)
				return - 1;
			if (read > MAX_MSG_SIZE)
				throw new RecordException("Ciphertext is larger than specified !");
			
			// After decrypt the buffer holds plaintext, so length is updated, while the return
			// value stays the count of ciphertext bytes read.
			decrypt(recordMsg);
			recordMsg.length = recordMsg.buffer.Length;
			
			return read;
		}
		
		/// <summary> Describe the read
		/// 
		/// 
		/// </summary>
		/// <throws>     IOException         IOException </throws>
		/// <throws>     RecordException     RecordException </throws>
		[vjco.JavaFlags(0)]
		[vjco.JavaThrownExceptions("2;java/io/IOException;br/com/prinodor/ssl/RecordException;")]
		public virtual int read(RecordMsg recordMsg)
		{
			// le o cabecalho
			if (fillHeader(recordMsg) == - 1)
				return - 1;
			
			// le o campo de dados
			if (fillBody(recordMsg) == - 1)
				return - 1;
			
			if ((Log.getLevel() & br.com.prinodor.ssl.Log.BIN) == br.com.prinodor.ssl.Log.BIN)
			{
				Log.println((sbyte) br.com.prinodor.ssl.Log.BIN, "Packet decrypted");
				Log.println((sbyte) br.com.prinodor.ssl.Log.BIN, "CT:" + recordMsg.contentType + ", PV: {" + recordMsg.protocolVersion[0] + ", " + recordMsg.protocolVersion[1] + "}, LGTH: " + recordMsg.length);
				Log.println((sbyte) br.com.prinodor.ssl.Log.BIN, "Buffer:");
				Log.printHexasln((sbyte) br.com.prinodor.ssl.Log.BIN, recordMsg.buffer);
			}
			// Returns the plaintext length, or -1 if either step hit the end of the stream.
			return recordMsg.length;
		}
	}
}
