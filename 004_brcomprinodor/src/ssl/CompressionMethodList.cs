/*
 * Holds the compression methods this side can offer, with only the NULL method in it, each
 * carrying an enabled flag. setMethods enables the named methods and moves them into the given
 * order. getIDList and getEnabledCompressions then report the enabled entries in array order, and
 * getCommonID matches a peer's ID list against getIDList. NUM_COMPRESSIONMETHODS bounds every
 * loop, so it must match the length of items.
 */
using System;
using vjco = com.ms.vjsharp.cor;
using vjlo = com.ms.vjsharp.lang;

namespace br.com.prinodor.ssl
{
	using java.io;
	using java.lang;

	/// <summary> Define a lista de metodos de compressao
	/// 
	/// </summary>
	[vjco.JavaInterfaces("1;java/io/Serializable;")]
	public sealed class CompressionMethodList:Serializable
	{
		private CompressionMethod[] items;
		
		private readonly sbyte NUM_COMPRESSIONMETHODS;
		
		/// <summary> Creates a new CompressionMethodList object.
		/// 
		/// </summary>
		public CompressionMethodList()
		{
            NUM_COMPRESSIONMETHODS = 1;

			items = new CompressionMethod[1];
			items[0] = new CompressionMethod((sbyte) br.com.prinodor.ssl.CompressionMethod.COMPRESSION_NULL);
		}
		
		/// <summary> Pega lista com os metodos de compressao habilitados
		/// 
		/// </summary>
		/// <returns> String[] Lista dos Habilitados
		/// 
		/// </returns>
		public global::System.String[] getEnabledCompressions()
		{
			sbyte enabled = (sbyte) 0;
			for (int i = 0; i < NUM_COMPRESSIONMETHODS; i++)
			{
				if (items[i].getEnabled())
					enabled++;
			}
			
			// Returns null rather than an empty array when no method is enabled.
			if (enabled > 0)
			{
				int index = 0;
				global::System.String[] myArray;
				myArray = new global::System.String[enabled];
				for (int j = 0; j < NUM_COMPRESSIONMETHODS; j++)
				{
					if (items[j].getEnabled())
					{
						myArray[index] = items[j].getName();
						index++;
					}
				}
				return myArray;
			}
			else
				return null;
		}
		
		/// <summary> Pega todos os metodos de compressao
		/// 
		/// </summary>
		/// <returns> String[] Lista dos metodos de compressao suportados
		/// 
		/// </returns>
		public global::System.String[] getSupportedCompressions()
		{
			int index = 0;
			global::System.String[] myArray;
			myArray = new global::System.String[NUM_COMPRESSIONMETHODS];
			for (int i = 0; i < NUM_COMPRESSIONMETHODS; i++)
			{
					myArray[index] = items[i].getName();
					index++;
			}
			return myArray;
		}
		
		public CompressionMethod getByName(global::System.String name)
		{
			int pos = - 1;
			bool found = false;
			
			
			for (pos = 0; pos < NUM_COMPRESSIONMETHODS; pos++)
			{
				if (vjlo.StringImpl.equals(name, items[pos].getName()))
				{
					found = true;
					break;
				}
			}
			
			if (!found)
				return null;
			else
				return items[pos];
		}
		
		public sbyte[] getIDList()
		{
			sbyte myEnabled = (sbyte) 0;
			for (int i = 0; i < NUM_COMPRESSIONMETHODS; i++)
			{
				if (items[i].getEnabled())
					myEnabled++;
			}
			if (myEnabled > 0)
			{
				int index = 0;
				sbyte[] myArray;
				myArray = new sbyte[myEnabled];
				for (int j = 0; j < NUM_COMPRESSIONMETHODS; j++)
				{
					if (items[j].getEnabled())
					{
						myArray[index] = items[j].getID();
						index++;
					}
				}
				return myArray;
			}
			else
				return null;
		}
		
		public sbyte getCommonID(sbyte[] idList)
		{
			int pos = 0;
			sbyte[] mySupported = getIDList();
			
			// The peer's list order decides: the first peer ID found among the enabled IDs is
			// returned, or -1 when none match, which is the same value as COMPRESSION_NOT_DEFINED.
			for (int i = 0; i < idList.Length; i++)
				for (pos = 0; pos < mySupported.Length; pos++)
					if (mySupported[pos] == idList[i])
						return mySupported[pos];
			
			return - 1;
		}
		
		public void  setMethods(global::System.String[] names)
		{
			int i;
			
			// All methods are disabled first, so a null names array, or names that match nothing,
			// leave them off.
			for (i = 0; i < NUM_COMPRESSIONMETHODS; i++)
				items[i].setEnabled(false);
			
			if (names != null)
			{
				for (int j = 0; j < names.Length; j++)
				{
					// Each match is swapped into slot j, so enabled methods end up in the order of
					// names. Example: items A, B, C with names C, A; at j=0, C is found at slot 2,
					// giving C, B, A; at j=1 the search starts at slot 1, finds A at slot 2, and
					// gives C, A, B.
					for (int k = j; k < NUM_COMPRESSIONMETHODS; k++)
					{
						if (vjlo.StringImpl.equals(items[k].getName(), names[j]))
						{
							CompressionMethod obj = items[k];
							obj.setEnabled(true);
							
							items[k] = items[j];
							items[j] = obj;
						}
					}
				}
			}
		}
		
		public CompressionMethod elementAt(int index)
		{
			// Indexes at or above the count throw ArrayIndexOutOfBoundsException.
			if (index >= NUM_COMPRESSIONMETHODS)
				throw new java.lang.ArrayIndexOutOfBoundsException(index);
			else
				return items[index];
		}
	}
}
