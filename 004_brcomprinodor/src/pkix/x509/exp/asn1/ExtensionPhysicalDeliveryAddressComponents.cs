/*
 * Reuses PDSParameter's optional printable and teletex string members unchanged; only accept
 * differs, calling the visitor overload for this type.
 */
using br.com.prinodor.math;
using br.com.prinodor.asn1;
using java.io;
using java.lang;
using java.util;

namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public class ExtensionPhysicalDeliveryAddressComponents : PDSParameter
	{
		/// <exception cref="br.com.prinodor.asn1.VisitorException"/>
		public override void  accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
		
		public ExtensionPhysicalDeliveryAddressComponents()
		{
		}
	}
}
