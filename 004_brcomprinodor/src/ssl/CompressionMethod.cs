using System;
using vjco = com.ms.vjsharp.cor;
using vjlo = com.ms.vjsharp.lang;

namespace br.com.prinodor.ssl
{
	using java.io;

	/// <summary> Classe de definicao da CompressionMethod
	/// 
	/// </summary>
	[vjco.JavaInterfaces("1;java/io/Serializable;")]
	public sealed class CompressionMethod:Serializable
	{
		[vjco.JavaFlags(0x0018)]
		public const sbyte COMPRESSION_NOT_DEFINED = (sbyte) (- 1);
		
		public const sbyte COMPRESSION_NULL = (sbyte) 0;
		
		private sbyte id;
		private bool enabled;
		private System.String name;
		private System.String description;
		
		/// <summary> Creates a new CompressionMethod object.
		/// 
		/// </summary>
		private CompressionMethod()
		{
		}
		
		/// <summary> Changes the configuration of the CompressionMethod
		/// 
		/// </summary>
		[vjco.JavaFlags(0)]
		public CompressionMethod(sbyte compressionMethodType)
		{
			this.id = compressionMethodType;
			this.enabled = true;
			switch (compressionMethodType)
			{
				
				case COMPRESSION_NULL: 
					this.name = "COMPRESSION_NULL";
					this.description = "Not assigned";
					break;
				
				default: 
					break;
				
			}
		}
		
		/// <summary> Pega id do metodo de compactacao
		/// 
		/// </summary>
		/// <returns> sbyte Return idde compactacao
		/// 
		/// </returns>
		public sbyte getID()
		{
			return id;
		}
		
		/// <summary> Pega verifica se o metodo de compactacao esta disponivel pelo SSL
		/// 
		/// </summary>
		/// <returns> boolean estado do metodo de compactacao
		/// 
		/// </returns>
		public bool getEnabled()
		{
			return enabled;
		}
		
		/// <summary> Pega nome do metodo de compactacao
		/// 
		/// </summary>
		/// <returns> String Return nome do metodo de compactacao
		/// 
		/// </returns>
		public System.String getName()
		{
			return name;
		}
		
		/// <summary> Pega descricao do metodo de compactacao
		/// 
		/// </summary>
		/// <returns> String Return descricao do metodo de compactacao
		/// 
		/// </returns>
		public System.String getDescription()
		{
			return description;
		}
		
		/// <summary> Seta estado do metodo de compressao para disponivel pelo SSL
		/// 
		/// </summary>
		public void  setEnabled(bool enabled)
		{
			this.enabled = enabled;
		}
	}
}
