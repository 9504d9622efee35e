/*
 * A printable string type with empty and text constructors forwarding to ASN1PrintableString;
 * accept dispatches to this type's visitor overload.
 */
using System;
using br.com.prinodor.math;
using br.com.prinodor.asn1;
using java.io;
using java.lang;
using java.util;

namespace br.com.prinodor.pkix.x509.exp.asn1
{
	
	public class OrganizationalUnitName : ASN1PrintableString
	{
		/// <exception cref="br.com.prinodor.asn1.VisitorException"/>
		public virtual void  accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
		
		public OrganizationalUnitName()
		{
		}
		
		public OrganizationalUnitName(System.String text)
			: base(text)
		{
		}
	}
}
