/*
 * Declares an empty constants class that holds no members.
 */
namespace br.com.prinodor.pkix.crmf.asn1
{
	public class PKIXCRMFConstants
	{
	}
}
