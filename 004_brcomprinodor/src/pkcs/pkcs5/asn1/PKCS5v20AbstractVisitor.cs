/*
 * Gives a PKCS5v20Visitor whose visit methods do nothing, so a subclass overrides only the types
 * it cares about. The one exception is PBKDF2Params, which passes the visitor on to its salt.
 */
using JavaFlagsAttribute = com.ms.vjsharp.cor.JavaFlagsAttribute;
using JavaInterfacesAttribute = com.ms.vjsharp.cor.JavaInterfacesAttribute;
using JavaThrownExceptionsAttribute = com.ms.vjsharp.cor.JavaThrownExceptionsAttribute;

namespace br.com.prinodor.pkcs.pkcs5.asn1
{
	[JavaInterfaces("1;br/com/prinodor/pkcs/pkcs5/asn1/PKCS5v20Visitor;")]
	public class PKCS5v20AbstractVisitor:PKCS5v20Visitor
	{
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(RC5CBCParameters @object)
		{
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(DesCBCParameter @object)
		{
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(PBEParameter @object)
		{
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(PBKDF2Params @object)
		{
			// Descends into the salt with this visitor, so a subclass's visit(Salt) runs for each
			// PBKDF2Params reached. The other visits here, such as PBES2Params, do not descend.
			@object.getSalt().accept((PKCS5v20Visitor)this);
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(DesEde3CBCParamater @object)
		{
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(PBMAC1Params @object)
		{
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(PBES2Params @object)
		{
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(Salt @object)
		{
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(RC2CBCParameter @object)
		{
		}
	}
}
