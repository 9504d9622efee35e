/*
 * A numeric string type whose constructors forward an empty, long or BigInteger value to
 * ASN1NumericString; accept sends visitors to the overload for this type.
 */
using br.com.prinodor.math;
using br.com.prinodor.asn1;
using java.io;
using java.lang;
using java.util;

namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public class NumericUserIdentifier : ASN1NumericString
	{
		/// <exception cref="br.com.prinodor.asn1.VisitorException"/>
		public virtual void  accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
		
		public NumericUserIdentifier()
		{
		}
		
		public NumericUserIdentifier(long value)
			: base(value)
		{
		}
		
		public NumericUserIdentifier(BigInteger value)
			: base(value)
		{
		}
	}
}
