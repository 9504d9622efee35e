using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary> Classe que representa o PKCS#11 CK_NOTIFY_CALLBACK.
	/// 
	/// </summary>
	[JavaInterface()]
	public interface NotifyEventHandler
	{
		/// <summary>
		/// Called when the library reports an event for the session that registered this handler.
		/// </summary>
		void notifyEventOcurred();
	} //interface NotifyEventHandler
} //namespace br.com.prinodor.pkcs.pkcs11
