/*
 * Specializes the general info access extension for the subject info access OID.
 * newInfoAccessSyntax is overridden to return SubjectInfoAccessSyntax as the ASN.1 container, and
 * CA_REPOSITORY_OID and TIME_STAMPING_OID expose two access method identifiers as strings.
 */
using br.com.prinodor.pkix.x509.imp.asn1;
namespace br.com.prinodor.pkix.x509.extns
{
	public  class X509SubjectInfoAccessExtension:X509InfoAccessExtension
	{
		public static readonly System.String OID=br.com.prinodor.pkix.x509.imp.asn1.PKIX1Implicit88Constants.ID_PE_SUBJECTINFOACCESS.ToString();
		public static readonly System.String CA_REPOSITORY_OID = id_ad_caRepository.ToString();
		public static readonly System.String TIME_STAMPING_OID = id_ad_timeStamping.ToString();
		public static System.String getDefOID()
		{
			return br.com.prinodor.pkix.x509.imp.asn1.PKIX1Implicit88Constants.ID_PE_SUBJECTINFOACCESS.ToString();
		}

		
		protected internal X509SubjectInfoAccessExtension():base()
		{
		}

		public X509SubjectInfoAccessExtension(bool critical):base(OID, critical)
		{
		}

		protected internal override InfoAccessSyntax newInfoAccessSyntax()
		{
			return new SubjectInfoAccessSyntax();
		}

		
		public override System.String getClassName()
		{
			return "SubjectInfoAccessExtension";
		}

	}
}
