/*
 * Subclasses RDNSequence with no new fields; overriding accept makes visitor.visit(this) resolve
 * to the DistinguishedName overload, even when the node is held as an RDNSequence.
 */
#pragma warning disable 108
using global::System;
using global::System.Collections;
using global::System.Reflection;
using global::java.io;
namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public class DistinguishedName : global::br.com.prinodor.pkix.x509.exp.asn1.RDNSequence
	{
		public DistinguishedName() { }
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public override void accept(global::br.com.prinodor.pkix.x509.exp.asn1.PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
