/*
 * Empty static class with no members.
 */
namespace TALNOBEX.Apolo.Core.Val
{
	public static class PracaLeilaoDocumentoFactory
	{
	}
}
