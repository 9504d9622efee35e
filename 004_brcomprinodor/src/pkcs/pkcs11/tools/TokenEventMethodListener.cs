/*
 * Notification of a token status change; it carries no argument, so the call alone says nothing
 * about what changed.
 */
namespace br.com.prinodor.pkcs.pkcs11.tools
{
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface TokenEventMethodListener
	{
		void tokenStatusChanged();
	}
}
