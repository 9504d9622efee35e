/*
 * Listener that startCommunication registers on the read end and closeCommunication removes. When
 * a message arrives, it wakes the send loop through sendLoopNotifyLock so the loop checks the
 * queue again. When the read end closes, it closes the whole connector's communication.
 */
using br.com.prinodor.queue;
using com.ms.vjsharp.lang;
using org.apache.log4j;
namespace br.com.prinodor.queue
{
	public partial class PacketStreamConnector
	{
		public class ReadEndListener : QueueReadEndListenerAdapter
		{
			private PacketStreamConnector connector;

			public override void messageArrived(QueueReadEnd readEnd, QueueMessage msg)
			{
				object sendLoopNotifyLock = this.connector.sendLoopNotifyLock;
				lock (sendLoopNotifyLock)
				{
					PacketStreamConnector.cat.debug("messageArrived from :" + readEnd.getName());
					ObjectImpl.notify(this.connector.sendLoopNotifyLock);
				}
			}

			public override void  readEndClosed(QueueReadEnd readEnd)
			{
				PacketStreamConnector.cat.info("readEndClosed(QueueReadEnd) executado");
				this.connector.closeCommunication();
			}

			public ReadEndListener(PacketStreamConnector enclosing)
			{
				connector = enclosing;
				ObjectImpl.getClass(enclosing);
			}
		}
	}
}
