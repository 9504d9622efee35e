using System;
using java.security;

namespace br.com.prinodor.j128
{
	/// <summary> The keystore the provider tables register as "J128JKS". The code that reads
	/// and writes this keystore format is not part of this build, so the store stays empty:
	/// load, store and adding entries fail with an exception that says so, and the lookups
	/// find nothing.
	/// </summary>
	public class AuxiliarJavaKeyStore:KeyStoreSpi
	{
		private System.String format;	// the keystore type named in the messages

		public AuxiliarJavaKeyStore():this("J128JKS")
		{
		}

		protected internal AuxiliarJavaKeyStore(System.String format)
		{
			License.checkJ128CryptoLibPlusLicense();
			this.format = format;
		}

		private System.String unavailable()
		{
			return format + " keystore format is not available in this build";
		}

		public override Key engineGetKey(System.String alias, char[] password)
		{
			return null;
		}

		public override java.security.cert.Certificate[] engineGetCertificateChain(System.String alias)
		{
			return null;
		}

		public override java.security.cert.Certificate engineGetCertificate(System.String alias)
		{
			return null;
		}

		public override java.util.Date engineGetCreationDate(System.String alias)
		{
			return null;
		}

		public override void  engineSetKeyEntry(System.String alias, Key key, char[] password, java.security.cert.Certificate[] chain)
		{
			throw new KeyStoreException(unavailable());
		}

		public override void  engineSetKeyEntry(System.String alias, sbyte[] key, java.security.cert.Certificate[] chain)
		{
			throw new KeyStoreException(unavailable());
		}

		public override void  engineSetCertificateEntry(System.String alias, java.security.cert.Certificate cert)
		{
			throw new KeyStoreException(unavailable());
		}

		public override void  engineDeleteEntry(System.String alias)
		{
			throw new KeyStoreException(unavailable());
		}

		public override java.util.Enumeration engineAliases()
		{
			return new java.util.Vector().elements();
		}

		public override bool engineContainsAlias(System.String alias)
		{
			return false;
		}

		public override int engineSize()
		{
			return 0;
		}

		public override bool engineIsKeyEntry(System.String alias)
		{
			return false;
		}

		public override bool engineIsCertificateEntry(System.String alias)
		{
			return false;
		}

		public override System.String engineGetCertificateAlias(java.security.cert.Certificate cert)
		{
			return null;
		}

		public override void  engineStore(java.io.OutputStream stream, char[] password)
		{
			throw new java.io.IOException(unavailable());
		}

		public override void  engineLoad(java.io.InputStream stream, char[] password)
		{
			throw new java.io.IOException(unavailable());
		}
	}
}
