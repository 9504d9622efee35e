/*
 * URL stream handler whose openConnection returns a new, not yet connected HTTPSURLConnection; the
 * TLS connection is made only when connect or getInputStream is called on it.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.net;

namespace br.com.prinodor.net
{
	public class HTTPSURLStreamHandler : URLStreamHandler
	{
		[JavaThrownExceptions("1;java/io/IOException;"), JavaFlags(4)]
		public override URLConnection openConnection(URL u)
		{
			return new HTTPSURLConnection(u);
		}
		
		[JavaFlags(0x408004), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public override System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(0x408001)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
