/*
 * Reuses the X.509 Extensions structure as is, adding only an accept method for a PKCS9Visitor.
 */
namespace br.com.prinodor.pkcs.pkcs9.asn1
{
	using VisitorException = br.com.prinodor.asn1.VisitorException;
	using Extensions = br.com.prinodor.pkix.x509.exp.asn1.Extensions;
	
	public class ExtensionRequest:Extensions
	{
		/// throws VisitorException
		public virtual void  accept(PKCS9Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
