/*
 * Holds a Netscape extension's IA5 string value: the text constructor passes its text to
 * ASN1IA5String, and accept hands the object to the visitor's matching overload.
 */
using System;
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
namespace br.com.prinodor.pkix.x509.extns.netscape.asn1
{
	public class NetscapeBaseUrl:ASN1IA5String
	{
		public NetscapeBaseUrl()
		{
		}
		
		public NetscapeBaseUrl(System.String text):base(text)
		{
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public  virtual void  accept(NetscapeExtensionsVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
