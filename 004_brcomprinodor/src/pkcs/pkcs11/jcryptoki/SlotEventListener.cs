/*
 * Callback that receives the Cryptoki instance when a slot event is reported to it.
 */
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
{
	[JavaInterface()]
	public interface SlotEventListener
	{
		void slotEventHappened(Cryptoki lib);
	} //interface SlotEventListener
} //namespace br.com.prinodor.pkcs.pkcs11.jcryptoki
