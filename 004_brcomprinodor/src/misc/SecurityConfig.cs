/*
 * Holds string key/value pairs in a HashMap and saves them to, or loads them from, the file named
 * at construction, passing the bytes through encrypt or decrypt with a password. store serialises
 * the map with getEncoded: two 0xff marker bytes, then for each entry a two-byte length from
 * getIntToByte and the key bytes, then the same for the value. load reads the whole file, decrypts
 * it and hands the result to parseEncoded, so the map reflects the file only after load has run.
 */
using System;
namespace br.com.prinodor.misc {
    public partial class SecurityConfig
    {
		private string cfgFileName;

		private java.util.HashMap properties;

		public SecurityConfig(String fileName) {
				cfgFileName = fileName;
				this.properties = new java.util.HashMap();
		}

		public virtual void load(String password)
		{        
			java.io.FileInputStream fis = new java.io.FileInputStream(cfgFileName);		
			
			// available() is taken as the file length and a single read as a complete one.
			sbyte[] binData;
			try {
				binData = new sbyte[fis.available()];      

				fis.read(binData);
			} finally {
				fis.close();
			}
			sbyte[] decBinData = decrypt(binData,password);
			
			parseEncoded(decBinData);
	}    

		/// <summary>
		/// The whole map is encoded and encrypted in memory first, and only then written over the
		/// file at cfgFileName.
		/// </summary>
		public virtual void store(string password)
		{        
			java.io.FileOutputStream fos = new java.io.FileOutputStream(cfgFileName);
			fos.write(encrypt(getEncoded(), password));
			fos.close();
		}    
		
		public virtual void addProperty(String alias, String value)
		{
			this.properties.put(alias, value);
		}

		public virtual String getProperty(String alias)
		{
			return (String)this.properties.get(alias);
		}

		public virtual void clear() {
			this.properties.clear();
		}

		public virtual bool containsKey(String alias) {
			return this.properties.containsKey(alias);
		}

		public virtual bool containsValue(String value) {
			return this.properties.containsValue(value);
		}

		public virtual bool isEmpty() {
			return this.properties.isEmpty();
		}

		public virtual java.util.Set keySet() {
			return this.properties.keySet();
		}

		public virtual void removeProperty(String alias) {
			this.properties.remove(alias);
		}

		public virtual int size() {
			return this.properties.size();
		}

		public virtual java.util.Collection values() {
			return this.properties.values();
		}

		/// <summary>
		/// The array size is calculateEncodedLen plus the two marker bytes. For example, a single
		/// entry "ab" -&gt; "xyz" gives 2 + (2+2) + (2+3) = 11 bytes. Lengths are character counts
		/// from StringImpl.length, and the same counts are used as the number of bytes copied from
		/// getBytes.
		/// </summary>
		private sbyte[] getEncoded()
		{	
			int lenght = this.calculateEncodedLen() + 2;
			
			sbyte[] data = new sbyte[lenght];
			
			data[0] = unchecked((sbyte) 0xff);
			data[1] = unchecked((sbyte) 0xff);
			int index = 2;			
			Object[] oss = ((Object[])this.properties.keySet().toArray());

			for(int ays=0;ays<oss.Length;++ays) {
				Object os=oss[ays];
				String key = (String)os;
				String value = (String)this.properties.get(key);
				java.lang.System.arraycopy(getIntToByte(global::com.ms.vjsharp.lang.StringImpl.length(key)),
					0, data, index, 2);
				index += 2;
				java.lang.System.arraycopy(global::com.ms.vjsharp.lang.StringImpl.getBytes(key), 0,
					data, index, global::com.ms.vjsharp.lang.StringImpl.length(key));
				index += global::com.ms.vjsharp.lang.StringImpl.length(key);
				java.lang.System.arraycopy(getIntToByte(global::com.ms.vjsharp.lang.StringImpl.length(value)),
					0, data, index, 2);
				index += 2;
				java.lang.System.arraycopy(global::com.ms.vjsharp.lang.StringImpl.getBytes(value), 0,
					data, index, global::com.ms.vjsharp.lang.StringImpl.length(value));
				index += global::com.ms.vjsharp.lang.StringImpl.length(value);
			}
			
			return data;
		}

		/// <summary>
		/// Adds two length bytes plus the character count for each non-null key and value.
		/// getEncoded writes this same layout, so the two methods must change together or the array
		/// size will not match what is written.
		/// </summary>
		private int calculateEncodedLen() {
			int n = 0;
			java.util.Set ss = this.properties.keySet();
			var oss = ss.toArray();
			foreach(var os in oss) {
				String key = (String)os;
				String value =
					(String)this.properties.get(key);

				if (key != null)
					n += global::com.ms.vjsharp.lang.StringImpl.length(key) + 2;

				if (value != null)
					n += global::com.ms.vjsharp.lang.StringImpl.length(value) + 2;
			}
			
			return n;
		}
    }
}
