/*
 * Inherits PDSParameter's optional printable and teletex strings; accept is overridden to call the
 * visitor overload for this type.
 */
using br.com.prinodor.math;
using br.com.prinodor.asn1;
using java.io;
using java.lang;
using java.util;

namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public class PosteRestanteAddress : PDSParameter
	{
		/// <exception cref="br.com.prinodor.asn1.VisitorException"/>
		public override void  accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
		
		public PosteRestanteAddress()
		{
		}
	}
}
