using System;
using vjco = com.ms.vjsharp.cor;
using vjlo = com.ms.vjsharp.lang;

namespace br.com.prinodor.ssl
{
	using java.io;
	using java.lang;

	/// <summary> Classe para tratar da compressao
	/// 
	/// </summary>
	[vjco.JavaFlags(0x0030)]
	public sealed class Compress
	{
		private sbyte compressionMethodType;
		
		/// <summary> Constructs a new Compress object with current state Compression type
		/// as COMPRESSION_NULL.
		/// 
		/// </summary>
		[vjco.JavaFlags(0)]
		public Compress()
		{
			this.compressionMethodType = br.com.prinodor.ssl.CompressionMethod.COMPRESSION_NULL;
		}
		
		/// <summary> Describe the compress
		/// 
		/// </summary>
		private void  compress(RecordMsg recordMsg)
		{
			switch (compressionMethodType)
			{
				
				case br.com.prinodor.ssl.CompressionMethod.COMPRESSION_NULL: 
					break;
				
				default: 
					break;
				
			}
		}
		
		/// <summary> Realiza a mudanca de parameters de seguranca
		/// 
		/// </summary>
		/// <param name="compressionMethod">CompressionMethod method of compression
		/// 
		/// </param>
		[vjco.JavaFlags(0)]
		public void  changeCurrentState(CompressionMethod compressionMethod)
		{
			compressionMethodType = compressionMethod.getID();
		}
		
		/// <summary> Realiza a escrita do compress pelo socket
		/// 
		/// </summary>
		/// <throws> IOException   IOException </throws>
		[vjco.JavaFlags(0)]
		[vjco.JavaThrownExceptions("1;java/io/IOException;")]
		public void  write(RecordMsg recordMsg)
		{
			compress(recordMsg);
			
			if ((Log.getLevel() & br.com.prinodor.ssl.Log.BIN) == br.com.prinodor.ssl.Log.BIN)
			{
				Log.println((sbyte) br.com.prinodor.ssl.Log.BIN, "Compact packet - LGTH: " + recordMsg.length);
				Log.println((sbyte) br.com.prinodor.ssl.Log.BIN, "Buffer:");
				Log.printHexasln((sbyte) br.com.prinodor.ssl.Log.BIN, recordMsg.buffer);
			}
		}
	}
}
