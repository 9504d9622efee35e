/*
 * Content handler that ContentHandlerFactoryImpl hands out for both text/plain and text/html; its
 * MemberwiseClone and ToString delegate to ObjectImpl.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.net;

namespace br.com.prinodor.net
{
	public class TextPlainContentHandler : ContentHandler
	{
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(0x408004)]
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
