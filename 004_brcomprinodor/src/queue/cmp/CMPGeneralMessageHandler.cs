/*
 * Processes a CMP message given its original queue message, an int position and CMP info, with
 * CMPMessageHandlerException as the declared failure.
 */
namespace br.com.prinodor.queue.cmp
{
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface CMPGeneralMessageHandler
	{
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		void process(CMPQueueMessage orgMsg, int pos, br.com.prinodor.pkix.cmp.CMPInfo info);
	}
}
