/*
 * An IA5String value type with its own constructors and a visitor hook, so that a visitor receives
 * it through its own visit overload.
 */
using System;
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.x509.imp.asn1
{
	
	
	public class CPSuri:ASN1IA5String
	{
		public CPSuri():base()
		{
		}
		
		
		public CPSuri(System.String text):base(text)
		{
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  accept(PKIX1Implicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
