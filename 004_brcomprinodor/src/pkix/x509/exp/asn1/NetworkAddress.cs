/*
 * An X121Address subtype built empty, from a long or from a BigInteger through the base
 * constructors; accept routes visitors to this type's own overload.
 */
using br.com.prinodor.math;
using br.com.prinodor.asn1;
using java.io;
using java.lang;
using java.util;

namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public class NetworkAddress : X121Address
	{
		/// <exception cref="br.com.prinodor.asn1.VisitorException"/>
		public override void  accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
		
		public NetworkAddress()
		{
		}
		
		public NetworkAddress(long value)
			: base(value)
		{
		}
		
		public NetworkAddress(BigInteger value)
			: base(value)
		{
		}
	}
}
