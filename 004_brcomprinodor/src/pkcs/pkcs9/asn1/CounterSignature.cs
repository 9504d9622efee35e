/*
 * Reuses the CMS SignerInfo structure unchanged, adding only acceptance of a PKCS9Visitor.
 */
namespace br.com.prinodor.pkcs.pkcs9.asn1
{
	using VisitorException = br.com.prinodor.asn1.VisitorException;
	using SignerInfo = br.com.prinodor.pkix.cms.asn1.SignerInfo;
	
	public class CounterSignature:SignerInfo
	{
		/// throws VisitorException
		public virtual void  accept(PKCS9Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
