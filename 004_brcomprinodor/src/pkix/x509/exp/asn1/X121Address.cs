/*
 * Types an ASN.1 NumericString as X121Address, constructible empty or from a long or BigInteger
 * through ASN1NumericString, with accept for visitor dispatch.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public class X121Address : ASN1NumericString
	{
		
		public X121Address()
		{
		}
		
		public X121Address(long value) : base(value)
		{
		}
		
		public X121Address(BigInteger value) : base(value)
		{
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
