/*
 * Marks a GeneralizedTime value as an OCSP node and dispatches it to the OCSP visitor.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.misc;
using br.com.prinodor.pkix.ess.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.ocsp.asn1
{
	/// <summary>Description of the class ArchiveCutoff</summary>
	public class ArchiveCutoff:ASN1GeneralizedTime
	{
		public virtual void  accept(OCSPVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
