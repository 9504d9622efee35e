/*
 * Reuses the distribution-point list, encoding and decoding of the CRL distribution points
 * extension under the freshest-CRL OID.
 */
namespace br.com.prinodor.pkix.x509.extns
{
	
	using ASN1Object = br.com.prinodor.asn1.ASN1Object;
	using PKIX1Implicit88Constants = br.com.prinodor.pkix.x509.imp.asn1.PKIX1Implicit88Constants;
	using Extension = br.com.prinodor.pkix.x509.exp.asn1.Extension;
	using X509DistributionPoint = br.com.prinodor.pkix.x509.imp.X509DistributionPoint;
	public class X509FreshestCRLExtension:X509CRLDistributionPointsExtension
	{
		new public static readonly System.String OID=getDefOID();
		
		public static new System.String getDefOID()
		{
			return br.com.prinodor.pkix.x509.imp.asn1.PKIX1Implicit88Constants.ID_CE_FRESHESTCRL.ToString();
		}
		
		/// <summary>
		/// New instances are non-critical and carry this type's OID; getInstance then overwrites
		/// both from the decoded extension.
		/// </summary>
		public X509FreshestCRLExtension():base(OID, false)
		{
		}
	}
}
