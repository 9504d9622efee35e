using System;
using vjco = com.ms.vjsharp.cor;
using vjlo = com.ms.vjsharp.lang;

namespace br.com.prinodor.ssl
{
	using java.io;
	using java.lang;

	/// <summary> Classe para descompactar
	/// </summary>
	[vjco.JavaFlags(0x0030)]
	public sealed class Decompress
	{
		private sbyte compressionMethodType;
		
		/// <summary> Constructs a new Decompress object with current state Compression type
		/// as COMPRESSION_NULL.
		/// 
		/// </summary>
		[vjco.JavaFlags(0)]
		public Decompress()
		{
			this.compressionMethodType = br.com.prinodor.ssl.CompressionMethod.COMPRESSION_NULL;
		}
		
		/// <summary> Describe the decompress
		/// 
		/// 
		/// </summary>
		/// <throws>  RecordException </throws>
		[vjco.JavaThrownExceptions("1;br/com/prinodor/ssl/RecordException;")]
		private void  decompress(RecordMsg recordMsg)
		{
			int MAX_LENGTH = 17408; // 2^14 + 1024
			sbyte[] plaintext = null;
			
			switch (compressionMethodType)
			{
				
				case br.com.prinodor.ssl.CompressionMethod.COMPRESSION_NULL: 
					plaintext = (sbyte[]) recordMsg.buffer;
					break;
				
				default: 
					break;
				
			}
			
			if (global::System.Convert.ToInt32(plaintext.Length) > MAX_LENGTH)
				throw new RecordException("Plaintext is larger than specified !", (sbyte) 33, (sbyte) 5);
			
			recordMsg.length = recordMsg.buffer.Length;
		}
		
		/// <summary> Realiza a mudanca de parameters de seguranca
		/// 
		/// </summary>
		/// <param name="compressionMethod">CompressionMethod method
		/// 
		/// </param>
		[vjco.JavaFlags(0)]
		public void  changeCurrentState(CompressionMethod compressionMethod)
		{
			compressionMethodType = compressionMethod.getID();
		}
		
		/// <summary> Executa a leitura da descompactacao</summary>
		/// <throws> IOException         IOException
		/// </throws>
		/// <throws> RecordException     RecordException </throws>
		[vjco.JavaFlags(0)]
		[vjco.JavaThrownExceptions("2;java/io/IOException;br/com/prinodor/ssl/RecordException;")]
		public void  read(RecordMsg recordMsg)
		{
			decompress(recordMsg);
			
			if ((Log.getLevel() & br.com.prinodor.ssl.Log.BIN) == br.com.prinodor.ssl.Log.BIN)
			{
				Log.println((sbyte) br.com.prinodor.ssl.Log.BIN, "Descompact packet - LGTH: " + recordMsg.length);
				Log.println((sbyte) br.com.prinodor.ssl.Log.BIN, "Buffer:");
				Log.printHexasln((sbyte) br.com.prinodor.ssl.Log.BIN, recordMsg.buffer);
			}
		}
	}
}
