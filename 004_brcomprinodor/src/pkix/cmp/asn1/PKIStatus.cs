/*
 * ASN.1 INTEGER used as a CMP status code; it can be built from a long, a BigInteger or nothing,
 * and is dispatched to the visitor as its own type.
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
	public class PKIStatus : br.com.prinodor.asn1.ASN1Integer
	{
		public PKIStatus() : base()
		{
		}
		public PKIStatus(long value) : base(value)
		{
		}
		public PKIStatus(br.com.prinodor.math.BigInteger value) : base(value)
		{
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(br.com.prinodor.pkix.cmp.asn1.PKIXCMPVisitor visitor)
		{
			// Calls the visitor overload for PKIStatus.
			visitor.visit(this);
		}
	}
}
