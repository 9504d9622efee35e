/*
 * Callback pair for token events: an insertion hands over the Token, and a removal hands over only
 * the Slot.
 */
namespace br.com.prinodor.pkcs.pkcs11.tools
{
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface TokenChangeListener
	{
		void tokenInserted(br.com.prinodor.pkcs.pkcs11.jcryptoki.Token token);
		
		void tokenRemoved(br.com.prinodor.pkcs.pkcs11.jcryptoki.Slot slot);
	}
}
