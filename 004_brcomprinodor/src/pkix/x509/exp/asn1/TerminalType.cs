/*
 * Wraps an ASN.1 INTEGER as a terminal type, constructible empty, from a long or from a
 * BigInteger. Its only added member is accept, for PKIX1Explicit88Visitor dispatch.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public class TerminalType : ASN1Integer
	{
		
		public TerminalType()
		{
		}
		
		public TerminalType(long value) : base(value)
		{
		}
		
		public TerminalType(BigInteger value) : base(value)
		{
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
