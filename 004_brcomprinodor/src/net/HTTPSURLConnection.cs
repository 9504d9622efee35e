/*
 * HTTP connection that speaks TLS through SSLSocket when no proxy is set. The setters only store
 * values in fields, so they must be called before connect or getInputStream. connect applies the
 * stored values to a new socket, runs the handshake, sends the GET request and reads the response
 * headers. Through a proxy, the base class opens the socket and this class's connectToProxy sets
 * up a tunnel with CONNECT.
 */
using System;
using br.com.prinodor.ssl;
using br.com.prinodor.ssl.@event;
using br.com.prinodor.misc;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.io;
using java.net;

namespace br.com.prinodor.net
{
	public class HTTPSURLConnection : HTTPURLConnection
	{
		private CiphersuiteList ciphersuiteList;
		private CompressionMethodList compressionMethodList;
		private SSLX509Certificate[][] ownCertificateList;
		private SSLX509Certificate[] caCertificateList;
		private SSLHandshakeListener handListener;
		private SSLCertificationListener certListener;
		private bool fullHandRequired;

		public virtual void  setCiphersuiteList(CiphersuiteList csl)
		{
			ciphersuiteList = csl;
		}
		
		public virtual void  setCompressionMethodList(CompressionMethodList cml)
		{
			compressionMethodList = cml;
		}
		
		public virtual void  setCertificationLists(SSLX509Certificate[][] ownCerts, SSLX509Certificate[] caCerts)
		{
			ownCertificateList = ownCerts;
			caCertificateList = caCerts;
		}
		
		/// <summary>
		/// Holds one listener, and a second call replaces the first; addSSLCertificationListener
		/// works the same way.
		/// </summary>
		public virtual void  addSSLHandshakeListener(SSLHandshakeListener listener)
		{
			handListener = listener;
		}
		public virtual void  addSSLCertificationListener(SSLCertificationListener listener)
		{
			certListener = listener;
		}

		public virtual void  setFullHandshakeRequired(bool flag)
		{
			fullHandRequired = flag;
		}
		[JavaThrownExceptions("1;java/io/IOException;")]
		public HTTPSURLConnection(URL u):base(u)
		{
		}
		
		/// <summary>
		/// A direct connection goes through an SSLSocket (port 443 when the URL gives none) set up
		/// with the lists and listeners given here; the handshake runs before the request is sent.
		/// Through a proxy the base class connects.
		/// </summary>
		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void  connect()
		{
			if (!connected && !useProxy())
			{
				SSLSocket s = new SSLSocket(url.getHost(), url.getPort() != - 1?url.getPort():443);
				try
				{
					// The cipher and compression lists are applied only when set, while the
					// certificate lists, listeners and full-handshake flag are passed even when
					// null or false.
					if (ciphersuiteList != null)
						s.setCiphersuiteList(ciphersuiteList);
					if (compressionMethodList != null)
						s.setCompressionMethodList(compressionMethodList);
					s.setOwnCertificateList(ownCertificateList);
					s.setCACertificateList(caCertificateList);
					s.addSSLHandshakeListener(handListener);
					s.addSSLCertificationListener(certListener);
					s.setfullHandshakeRequired(fullHandRequired);
					s.startHandshake();
				}
				catch (SSLSocketException e)
				{
					// SSL failures surface as an IOException that carries only the message.
					throw new IOException(e.getMessage());
				}
				sendRequest(s);
				@in = new DataInputStream(s.getInputStream());
				readHeaders(@in);
				connected = true;
			}
			// After a direct connection this returns at once because connected is already true;
			// with a proxy, it does the connecting.
			base.connect();
		}
		
		[JavaFlags(4), JavaThrownExceptions("1;java/io/IOException;")]
		public override void  connectToProxy(Socket s, URL url)
		{
			System.String line = null;
			InputStream in_Renamed = null;
			
			System.String host = url.getHost();
			// A negative port, meaning the URL gives none, becomes 443.
			System.String port = url.getPort() >= 0?"" + url.getPort():"443";
			PrintStream out_Renamed = new PrintStream(s.getOutputStream());

			out_Renamed.println("CONNECT " + host + ":" + port + " HTTP/1.0");
			out_Renamed.println("User-agent: J128 - HTTPS");
			if (proxyUser != null)
				out_Renamed.println("Proxy-Authorization: Basic " + br.com.prinodor.misc.Base64.base64Encode(proxyUser + ":" + proxyPassword));

			out_Renamed.println();
			out_Renamed.flush();
			in_Renamed = s.getInputStream();
			line = readLine(in_Renamed);
			System.String statusCode;
			// The status line's second token is the code: "HTTP/1.0 200 Connection established"
			// gives 200. Any other code throws, using the third token as the reason.
			java.util.StringTokenizer strc = new java.util.StringTokenizer(line);
			strc.nextToken();
			statusCode = strc.nextToken();
			if (java.lang.Integer.parseInt(statusCode) != 200)
				throw new IOException("Connection refused: " + strc.nextToken());
			
			// This drops the proxy's remaining header lines. readLine also returns an empty string
			// at end of stream, so the loop ends there too.
			while (true)
			{
				System.String temp = readLine(in_Renamed);
				line = temp;
				if (temp.Equals(""))
					break;
			}
		}
	}
}
