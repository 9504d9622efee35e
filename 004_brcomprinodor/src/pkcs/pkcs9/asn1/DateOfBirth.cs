/*
 * A GeneralizedTime subtype whose only addition is an accept method for a PKCS9Visitor.
 */
namespace br.com.prinodor.pkcs.pkcs9.asn1
{
	using ASN1GeneralizedTime = br.com.prinodor.asn1.ASN1GeneralizedTime;
	using VisitorException = br.com.prinodor.asn1.VisitorException;
	
	public class DateOfBirth:ASN1GeneralizedTime
	{
		/// throws VisitorException
		public virtual void  accept(PKCS9Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
