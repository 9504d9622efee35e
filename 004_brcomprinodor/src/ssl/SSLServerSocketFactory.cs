using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.ssl
{
	/// <summary>
	/// What a SSLServerSocket gives the connections it accepts: client authentication, the
	/// enabled cipher suites and compressions, its own certificate chain and the trusted CAs.
	/// </summary>
	[JavaFlags(32)]
	public class SSLServerSocketFactory
	{
		public sbyte clientAuth;

		public CiphersuiteList ciphersuiteList;

		public CompressionMethodList compressionMethodList;

		public SSLX509Certificate[] ownCertificateList;

		public SSLX509Certificate[] caCertificateList;

		public SSLServerSocketFactory()
		{
			clientAuth = 1;
			ciphersuiteList = new CiphersuiteList();
			compressionMethodList = new CompressionMethodList();
			ownCertificateList = null;
			caCertificateList = null;
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227076)]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
