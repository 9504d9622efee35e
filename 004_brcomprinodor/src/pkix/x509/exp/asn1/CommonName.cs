/*
 * Wraps PrintableString text in its own type so that accept passes this node to the visitor's
 * CommonName overload of visit; the text constructor hands its value to the base.
 */
#pragma warning disable 108
using global::System;
using global::System.Collections;
using global::System.Reflection;
using global::java.io;
namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public class CommonName : global::br.com.prinodor.asn1.ASN1PrintableString
	{
		public CommonName() { }
		public CommonName(global::System.String text) : base(text) { }
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(global::br.com.prinodor.pkix.x509.exp.asn1.PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
