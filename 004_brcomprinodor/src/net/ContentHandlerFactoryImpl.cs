/*
 * Maps MIME types to content handlers: "text/plain" and "text/html" each get a new
 * TextPlainContentHandler on every call, and any other type gets null.
 */
using System;
using br.com.prinodor.misc;
using br.com.prinodor.net;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.net;

namespace br.com.prinodor.net
{
	[JavaInterfaces("1;java/net/ContentHandlerFactory;")]
	public class ContentHandlerFactoryImpl : ContentHandlerFactory
	{
		public virtual ContentHandler createContentHandler(System.String mimeType)
		{
			if (StringImpl.equals(mimeType, "text/plain") || StringImpl.equals(mimeType, "text/html"))
				return new TextPlainContentHandler();
			else
				return null;
		}
		
		[JavaFlags(0x408004), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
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
