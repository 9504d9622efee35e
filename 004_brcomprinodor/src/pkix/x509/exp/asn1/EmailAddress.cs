/*
 * Gives IA5String text its own type so that accept dispatches to the visitor's EmailAddress
 * overload; the text constructor hands its value to the base.
 */
#pragma warning disable 108
using global::System;
using global::System.Collections;
using global::System.Reflection;
using global::java.io;
namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public class EmailAddress : global::br.com.prinodor.asn1.ASN1IA5String
	{
		public EmailAddress() { }
		public EmailAddress(global::System.String text) : base(text) { }
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(global::br.com.prinodor.pkix.x509.exp.asn1.PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
