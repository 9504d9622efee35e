/*
 * Wraps a Netscape extension value as an IA5 string. Text goes to the ASN1IA5String constructor,
 * and accept dispatches to the visitor's overload for this type.
 */
using System;
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
namespace br.com.prinodor.pkix.x509.extns.netscape.asn1
{
	public class NetscapeRevocationUrl:ASN1IA5String
	{
		public NetscapeRevocationUrl()
		{
		}

	    public NetscapeRevocationUrl(System.String text):base(text)
        {
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public  virtual void  accept(NetscapeExtensionsVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
