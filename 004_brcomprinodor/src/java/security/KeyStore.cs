/*
 * Wraps a provider's KeyStoreSpi as a store of keys and certificates under aliases. getInstance
 * finds the engine through Factory.getImpl and reports a missing type as KeyStoreException instead
 * of NoSuchAlgorithmException. load must come first: it is the only method that sets the
 * initialized flag. Every entry, alias and store method calls check and throws KeyStoreException
 * until then.
 */
namespace java.security
{
	/// <summary>
	/// A store of keys and certificates under aliases, kept by the provider's KeyStoreSpi. It
	/// must be loaded before use.
	/// </summary>
	public class KeyStore
	{
		private readonly KeyStoreSpi keyStoreSpi;
		private readonly Provider provider;
		private readonly string type;
		/// <summary>
		/// Set only after engineLoad returns, so if loading throws the store stays unusable and
		/// load may be called again.
		/// </summary>
		private bool initialized;

		protected KeyStore(KeyStoreSpi keyStoreSpi, Provider provider, string type)
		{
			this.keyStoreSpi = keyStoreSpi;
			this.provider = provider;
			this.type = type;
		}

		public static KeyStore getInstance(string type)
		{
			try
			{
				object[] objs = Factory.getImpl(type, "KeyStore", (Provider) null);
				return new KeyStore((KeyStoreSpi) objs[0], (Provider) objs[1], type);
			}
			catch (NoSuchAlgorithmException e)
			{
				throw new KeyStoreException(type + " not found: " + e.getMessage());
			}
		}

		public static KeyStore getInstance(string type, string provider)
		{
			try
			{
				object[] objs = Factory.getImpl(type, "KeyStore", provider);
				return new KeyStore((KeyStoreSpi) objs[0], (Provider) objs[1], type);
			}
			catch (NoSuchAlgorithmException e)
			{
				throw new KeyStoreException(type + " not found: " + e.getMessage());
			}
		}

		public static KeyStore getInstance(string type, Provider provider)
		{
			try
			{
				object[] objs = Factory.getImpl(type, "KeyStore", provider);
				return new KeyStore((KeyStoreSpi) objs[0], (Provider) objs[1], type);
			}
			catch (NoSuchAlgorithmException e)
			{
				throw new KeyStoreException(type + " not found: " + e.getMessage());
			}
		}

		/// <summary>
		/// Reads the keystore.type security property and falls back to "jks" when it is unset; with
		/// no Security.setProperty call for that key the result is "jks".
		/// </summary>
		public static string getDefaultType()
		{
			string t = Security.getProperty("keystore.type");
			return t ?? "jks";
		}

		private void check()
		{
			if (!initialized)
				throw new KeyStoreException("Uninitialized keystore");
		}

		public Provider getProvider()
		{
			return provider;
		}

		public string getType()
		{
			return type;
		}

		/// <summary>
		/// No check here, since this is the call that makes the store usable; the stream and
		/// password go to the engine unchanged, and the engine decides what a null stream means.
		/// </summary>
		public void load(java.io.InputStream stream, char[] password)
		{
			keyStoreSpi.engineLoad(stream, password);
			initialized = true;
		}

		public void store(java.io.OutputStream stream, char[] password)
		{
			check();
			keyStoreSpi.engineStore(stream, password);
		}

		public Key getKey(string alias, char[] password)
		{
			check();
			return keyStoreSpi.engineGetKey(alias, password);
		}

		public java.security.cert.Certificate[] getCertificateChain(string alias)
		{
			check();
			return keyStoreSpi.engineGetCertificateChain(alias);
		}

		public java.security.cert.Certificate getCertificate(string alias)
		{
			check();
			return keyStoreSpi.engineGetCertificate(alias);
		}

		public java.util.Date getCreationDate(string alias)
		{
			check();
			return keyStoreSpi.engineGetCreationDate(alias);
		}

		public void setKeyEntry(string alias, Key key, char[] password, java.security.cert.Certificate[] chain)
		{
			check();
			keyStoreSpi.engineSetKeyEntry(alias, key, password, chain);
		}

		/// <summary>
		/// This form takes the key as bytes with no password; how the bytes are read is left to
		/// engineSetKeyEntry.
		/// </summary>
		public void setKeyEntry(string alias, sbyte[] key, java.security.cert.Certificate[] chain)
		{
			check();
			keyStoreSpi.engineSetKeyEntry(alias, key, chain);
		}

		public void setCertificateEntry(string alias, java.security.cert.Certificate cert)
		{
			check();
			keyStoreSpi.engineSetCertificateEntry(alias, cert);
		}

		public void deleteEntry(string alias)
		{
			check();
			keyStoreSpi.engineDeleteEntry(alias);
		}

		public java.util.Enumeration aliases()
		{
			check();
			return keyStoreSpi.engineAliases();
		}

		public bool containsAlias(string alias)
		{
			check();
			return keyStoreSpi.engineContainsAlias(alias);
		}

		public int size()
		{
			check();
			return keyStoreSpi.engineSize();
		}

		public bool isKeyEntry(string alias)
		{
			check();
			return keyStoreSpi.engineIsKeyEntry(alias);
		}

		public bool isCertificateEntry(string alias)
		{
			check();
			return keyStoreSpi.engineIsCertificateEntry(alias);
		}

		public string getCertificateAlias(java.security.cert.Certificate cert)
		{
			check();
			return keyStoreSpi.engineGetCertificateAlias(cert);
		}
	}
}
