/*
 * Declares an empty public class with no fields, constants or methods.
 */
namespace br.com.prinodor.pkix.cms.asn1
{
	public class CryptographicMessageSyntaxConstants
	{
	}
}
