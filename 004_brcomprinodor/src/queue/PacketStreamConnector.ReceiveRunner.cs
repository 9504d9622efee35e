/*
 * Runnable for the receive thread, which runs the connector's receiveLoop. startCommunication
 * starts it on a daemon thread named after the calling thread. The thread ends once the loop stops
 * and closes communication.
 */
using java.lang;
using br.com.prinodor.queue;
using com.ms.vjsharp.lang;
using org.apache.log4j;
namespace br.com.prinodor.queue
{
	public partial class PacketStreamConnector
	{
		public class ReceiveRunner : Runnable
		{
			private PacketStreamConnector connector;

			public virtual void run()
			{
				this.connector.receiveLoop();
			}

			public ReceiveRunner(PacketStreamConnector enclosing)
			{
				connector = enclosing;
				ObjectImpl.getClass(enclosing);
			}

			public virtual object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			public override string ToString()
			{
				return ObjectImpl.jloToString(this);
			}
		}
	}
}
