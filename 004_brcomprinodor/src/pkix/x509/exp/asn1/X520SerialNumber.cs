/*
 * Printable string type that adds only a visitor hook. accept hands this object to the visitor
 * overload for X520SerialNumber.
 */
using System;
using br.com.prinodor.asn1;
using t = br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public class X520SerialNumber : ASN1PrintableString
	{
		public X520SerialNumber()
		{}
		public X520SerialNumber(String text) : base(text)
		{}
		/// <exception cref="VisitorException"></exception>
		public virtual void accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
