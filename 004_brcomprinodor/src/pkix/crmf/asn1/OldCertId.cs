/*
 * A CertId subtype adding only dispatch to the CRMF visitor.
 */
namespace br.com.prinodor.pkix.crmf.asn1
{
	public class  OldCertId : CertId
	{
		public override void  accept(PKIXCRMFVisitor visitor) //throws VisitorException
		{
			visitor.visit(this);
		}

	}
}
