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
