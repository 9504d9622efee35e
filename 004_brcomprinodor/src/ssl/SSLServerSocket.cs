/*
 * Extends java.net.ServerSocket with SSL settings taken from an SSLServerSocketFactory. Each
 * constructor binds through the base class and then runs initServer, which puts in a default
 * factory and logs the port. setSSLFactory can later put in a clone of another factory. The
 * getters build fresh results from the current factory: new lists of the enabled cipher suites and
 * compression methods, and new arrays of the certificate lists.
 */
using System.Runtime.CompilerServices;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.ssl
{
	public partial class SSLServerSocket : java.net.ServerSocket
	{
		/// <summary>
		/// Never null after construction, since initServer fills it. Only setSSLFactory replaces
		/// it.
		/// </summary>
		private SSLServerSocketFactory sslFactory;
		public virtual void setSSLFactory(SSLServerSocketFactory factory)
		{
			// Keeps the result of factory.MemberwiseClone() rather than the caller's reference. A
			// null factory throws.
			sslFactory = (SSLServerSocketFactory)factory.MemberwiseClone();
		}

		[JavaThrownExceptions("1;java/io/IOException;")]
		public SSLServerSocket(int port) : base(port)
		{
			SSLServerSocket server = this;
			server.initServer();
		}

		[JavaThrownExceptions("1;java/io/IOException;")]
		public SSLServerSocket(int port, int backlog) : base(port, backlog)
		{
			SSLServerSocket server = this;
			server.initServer();
		}

		[JavaThrownExceptions("1;java/io/IOException;")]
		public SSLServerSocket(int port, int backlog, java.net.InetAddress addr) : base(port, backlog, addr)
		{
			SSLServerSocket server = this;
			server.initServer();
		}

		[JavaThrownExceptions("1;java/io/IOException;")]
		private void initServer()
		{
			// No initializer sets the field, so it is always null here and a default factory is
			// created.
			if (sslFactory == null)
			{
				sslFactory = new SSLServerSocketFactory();
			}
			getInetAddress();
			Log.println(2, new java.lang.StringBuffer().append("Server running at port ").append(getLocalPort()).ToString());
			Log.println(4, "Secure Server Socket loaded in memory...");
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void close()
		{
			base.close();
			Log.println(2, "Secure Server Socket closed !");
		}

		public virtual sbyte getClientAuth()
		{
			return sslFactory.clientAuth;
		}

		/// <summary>
		/// Returns a new list holding only the factory's enabled cipher suites.
		/// </summary>
		public virtual CiphersuiteList getCiphersuiteList()
		{
			CiphersuiteList list = new CiphersuiteList();
			list.setCiphersuites(sslFactory.ciphersuiteList.getEnabledCiphers());
			return list;
		}

		public virtual CompressionMethodList getCompressionMethodList()
		{
			CompressionMethodList list = new CompressionMethodList();
			list.setMethods(sslFactory.compressionMethodList.getEnabledCompressions());
			return list;
		}

		/// <summary>
		/// Copies the array, not the certificates: the caller gets its own array of the same
		/// certificate objects, or null when the factory has none.
		/// </summary>
		public virtual SSLX509Certificate[] getOwnCertificateList()
		{
			SSLX509Certificate[] own = null;
			if (sslFactory.ownCertificateList != null)
			{
				int size = sslFactory.ownCertificateList.Length;
				own = new SSLX509Certificate[size];
				java.lang.System.arraycopy(sslFactory.ownCertificateList, 0, own, 0, sslFactory.ownCertificateList.Length);
			}
			return own;
		}

		/// <summary>
		/// Same copy rule for the CA list: null when the factory has none.
		/// </summary>
		public virtual SSLX509Certificate[] getCACertificateList()
		{
			SSLX509Certificate[] copy = null;
			if (sslFactory.caCertificateList != null)
			{
				int size = sslFactory.caCertificateList.Length;
				copy = new SSLX509Certificate[size];
				java.lang.System.arraycopy(sslFactory.caCertificateList, 0, copy, 0, sslFactory.caCertificateList.Length);
			}
			return copy;
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227076)]
		public override object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}

}
