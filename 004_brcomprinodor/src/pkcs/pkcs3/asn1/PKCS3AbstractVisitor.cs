/*
 * Gives a PKCS3Visitor whose visit does nothing, for subclasses to override.
 */
using JavaFlagsAttribute = com.ms.vjsharp.cor.JavaFlagsAttribute;
using JavaInterfacesAttribute = com.ms.vjsharp.cor.JavaInterfacesAttribute;
using JavaThrownExceptionsAttribute = com.ms.vjsharp.cor.JavaThrownExceptionsAttribute;

namespace br.com.prinodor.pkcs.pkcs3.asn1
{
	[JavaInterfaces("1;br/com/prinodor/pkcs/pkcs3/asn1/PKCS3Visitor;")]
	public class PKCS3AbstractVisitor:PKCS3Visitor
	{
		/// <summary>
		/// Empty, so a DHParameter is accepted without visiting any of its parts.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(DHParameter @object)
		{
		}
	}
}
