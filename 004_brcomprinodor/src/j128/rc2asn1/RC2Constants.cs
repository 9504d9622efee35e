/*
 * Declares a class that has no members at all.
 */
namespace br.com.prinodor.j128.rc2asn1
{
	public class RC2Constants
	{
	}
}
