namespace br.com.prinodor.queue.tools
{
	public partial class PacketStreamListenerManager
	{
		/// <summary>
		/// Body of the dispatch thread: takes the events in the order they were added and hands
		/// each one to dispatch, waiting on events while none is queued, until stopEventDispatcher.
		/// </summary>
		public virtual void  startDispatchLoop()
		{
			cat.info((System.Object) "dispatch loop iniciado");
			while (!stoped)
			{
				Event e;
				lock (events)
				{
					while (!stoped && events.size() == 0)
					{
						try
						{
							System.Threading.Monitor.Wait(events);
						}
						catch (System.Threading.ThreadInterruptedException)
						{
						}
					}
					if (stoped)
						break;
					e = (Event) events.remove(0);
				}
				dispatch(e);
			}
			cat.info((System.Object) "dispatch loop finalizado");
		}
	}
}
