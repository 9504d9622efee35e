/*
 * Delivers connection events to registered listeners away from the firing thread. Each fire method
 * wraps a code, or a factory exception, in an Event and appends it to the events list under that
 * list's lock, waking the threads waiting on it. The constructor starts a daemon thread running
 * startDispatchLoop through DispatchLoopRunnable, and dispatch hands one Event to every registered
 * listener according to its code. stopEventDispatcher sets the stoped flag and pulses the events
 * monitor.
 */
using System;
using org.apache.log4j;

namespace br.com.prinodor.queue.tools
{
	public partial class PacketStreamListenerManager
	{
		private static readonly Logger cat = org.apache.log4j.Logger.getLogger(typeof(PacketStreamListenerManager));

		private bool stoped = false;

		/// <summary>
		/// Pending events in firing order; guarded by locking the list itself, which is also the
		/// monitor that is pulsed.
		/// </summary>
		private readonly java.util.List events = new java.util.LinkedList();
		/// <summary>
		/// A set, so registering the same listener twice keeps one entry and a single remove drops
		/// it.
		/// </summary>
		private readonly java.util.Set listeners = new java.util.HashSet();

		private class Event
		{
			public const int ESTABLISHED = 0;
			public const int CLOSED = 1;
			public const int EXCEPTION = 2;
			
			public readonly int code;
			/// <summary>
			/// Only set for EXCEPTION events; null otherwise.
			/// </summary>
			public readonly PacketStreamFactoryException ex;
			
			public Event(int code)
			{
				this.code = code;
				this.ex = null;
			}
			
			public Event(PacketStreamFactoryException e)
			{
				this.code = EXCEPTION;
				this.ex = e;
			}
		}

		public PacketStreamListenerManager()
		{
			System.String threadName = java.lang.Thread.currentThread().getName();
			java.lang.Thread thread = new java.lang.Thread(new DispatchLoopRunnable(this), threadName + "_PacketStreamListenerManager dispatch thread");
			thread.setDaemon(true);
			thread.start();
		}
		
		public virtual void  addListener(PacketStreamConnectionControllerListener listener)
		{
			// everyone is welcome
			cat.info((System.Object) ("adding listener: " + listener));
			lock (listeners)
			{
				listeners.add(listener);
			}
		}
		
		public virtual void  removeListener(PacketStreamConnectionControllerListener listener)
		{
			// at least you tried :-)
			cat.info((System.Object) ("removing listener: " + listener));
			lock (listeners)
			{
				listeners.remove(listener);
			}
		}

		public virtual void  fireConnectionClosed()
		{
			cat.info((System.Object) "firing connection closed event");
			addEvent(new Event(Event.CLOSED));
		}
		
		public virtual void  fireConnectionEstablished()
		{
			cat.info((System.Object) "firing connection established event");
			addEvent(new Event(Event.ESTABLISHED));
		}
		
		public virtual void  fireConnectionException(PacketStreamFactoryException e)
		{
			cat.info((System.Object) "firing exception on connection event");
			addEvent(new Event(e));
		}
		
		public virtual void  stopEventDispatcher()
		{
			cat.info((System.Object) "stopping event dispatcher");
			stoped = true;
			lock (events)
			{
				// Pulse wakes a single waiter, whereas addEvent uses PulseAll.
				System.Threading.Monitor.Pulse(events);
			}
		}
		
		private void  addEvent(Event e)
		{
			cat.info((System.Object) ("adding event: " + e));
			lock (events)
			{
				events.add(e);
				System.Threading.Monitor.PulseAll(events);
			}
		}
		
		private void  dispatch(Event e)
		{
			cat.info((System.Object) ("dispatch(" + e + ") iniciado"));
			
			lock (listeners)
			{
				// Iterating over a copy keeps a listener that adds or removes listeners from its
				// own callback, on this thread, from disturbing the iteration. Holding the lock
				// still makes other threads' add and remove wait until every listener has been
				// called.
				java.util.Iterator listenersIt = new java.util.ArrayList(listeners).iterator();
				while (listenersIt.hasNext())
				{
					PacketStreamConnectionControllerListener listener = (PacketStreamConnectionControllerListener) listenersIt.next();

	                if (e.code == Event.ESTABLISHED)
	                {
	                    cat.debug("notifying connection established event to listener (" + listener + ")");
	                    listener.connectionEstablished();
	                }
	                else if (e.code == Event.CLOSED)
	                {
	                    cat.debug("notifying connection closed event to listener (" + listener + ")");
	                    listener.connectionClosed();
	                }
	                else if (e.code == Event.EXCEPTION)
	                {
	                    cat.debug("notifying exception on connection event to listener (" + listener + ")");
	                    listener.connectionTryException(e.ex);
	                }
	                else
	                {
	                    // Not reached for events made by the fire methods, which only use the
	                    // three known codes.
	                    cat.warn("invalid code for event in dispatcher");
	                }
				}
			}

            cat.info("dispatch(Event) finalizado");
		}

		public class DispatchLoopRunnable : java.lang.Runnable
		{
			private PacketStreamListenerManager manager;

			public DispatchLoopRunnable(PacketStreamListenerManager manager)
			{
				this.manager = manager;
			}

			public virtual void  run()
			{
				manager.startDispatchLoop();
			}
		}
	}
}
