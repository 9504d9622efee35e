/*
 * An object identifier type that passes every construction form unchanged to ASN1ObjectIdentifier
 * and adds a visitor hook, so a PKIX1Implicit88Visitor can handle it as its own type.
 */
using System;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.asn1;
using PKIX1Implicit88Visitor = br.com.prinodor.pkix.x509.imp.asn1.PKIX1Implicit88Visitor;

namespace br.com.prinodor.pkix.x509.imp.asn1
{
	public class HoldInstructionCode:ASN1ObjectIdentifier
	{
		/// <summary>
		/// Passes itself to the visitor, so overload resolution picks the visit method that best
		/// matches this type.
		/// </summary>
		virtual public void  accept(PKIX1Implicit88Visitor visitor)
		{
			visitor.visit(this);
		}
		public HoldInstructionCode():base()
		{
		}
		public HoldInstructionCode(int[] oid):base(oid)
		{
		}
		public HoldInstructionCode(System.String oid):base(oid)
		{
		}
		public HoldInstructionCode(ASN1ObjectIdentifier prefix, int[] oid):base(prefix, oid)
		{
		}
		public HoldInstructionCode(ASN1ObjectIdentifier prefix, System.String oid):base(prefix, oid)
		{
		}
	}
}
