/*
 * Specializes PDSParameter only by overriding accept, so the visitor receives this object as a
 * UniquePostalName.
 */
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public class UniquePostalName : PDSParameter
	{
		
		public UniquePostalName()
		{
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public override void accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
