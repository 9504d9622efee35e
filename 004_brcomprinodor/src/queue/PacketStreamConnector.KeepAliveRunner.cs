/*
 * Runnable for the keep-alive thread, which runs the connector's keep-alive loop. The
 * PacketStreamConnector constructor creates it and starts it on a daemon thread, before
 * communication is started.
 */
using java.lang;
using br.com.prinodor.queue;
using com.ms.vjsharp.lang;
namespace br.com.prinodor.queue
{
	public partial class PacketStreamConnector
	{
		public class KeepAliveRunner : Runnable
		{
			private PacketStreamConnector connector;

			public virtual void run()
			{
				this.connector.startKeepAliveLoop();
			}

			public KeepAliveRunner(PacketStreamConnector enclosing)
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
