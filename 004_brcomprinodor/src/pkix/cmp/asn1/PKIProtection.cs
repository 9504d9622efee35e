/*
 * ASN.1 bit string that carries a CMP message's protection value; it adds only pass-through
 * constructors and a visitor hook.
 */
using com.ms.vjsharp.cor;
using java.io;
using java.lang;
using java.util;

using br.com.prinodor.asn1;
using br.com.prinodor.pkix;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkix.x509.imp.asn1;

namespace br.com.prinodor.pkix.cmp.asn1
{
	public class PKIProtection : br.com.prinodor.asn1.CommomBitString
	{
		public PKIProtection() : base()
		{
		}
		public PKIProtection(sbyte[] value) : base(value)
		{
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(br.com.prinodor.pkix.cmp.asn1.PKIXCMPVisitor visitor)
		{
			// Calls the visitor overload for PKIProtection.
			visitor.visit(this);
		}
	}
}
