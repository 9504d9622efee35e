/*
 * Receives a smart-card status change, with a flag that is true when a card was inserted.
 */
namespace br.com.prinodor.pkcs.pkcs11.sc
{
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface SCCryptokiListener
	{
		void statusChanged(bool inserted);
	}
}
