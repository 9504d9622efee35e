/*
 * Runs TSP queries on background threads and reports each outcome to registered listeners as a
 * ResponseEvent. performQuery starts one thread per call, and that thread runs execute. execute
 * asks the wrapped handler, then notifies the listeners on the worker thread in registration
 * order.
 */
using System;
using System.Collections.Generic;
namespace br.com.prinodor.pkix.tsp.transport
{
	public class RequestHandlerObservableAdapter
	{
		private static org.apache.log4j.Logger log = org.apache.log4j.Logger.getLogger(typeof(RequestHandlerObservableAdapter));

		private java.util.Collection listeners;
		private RequestHandler handler;
		private TSPRequest request;

		public RequestHandlerObservableAdapter(RequestHandler handler):base()
		{
			listeners = new java.util.LinkedList();
			this.handler = handler;
		}

		public virtual void  addResponseListener(ResponseListener listener)
		{
			// Duplicates are kept, so a listener added twice hears each event twice;
			// removeResponseListener drops one occurrence.
			listeners.add(listener);
		}

		public virtual void  removeResponseListener(ResponseListener listener)
		{
			listeners.remove(listener);
		}
        
		public virtual ResponseListener[] getResponseListeners()
		{
			// Returns a snapshot array; later adds or removes do not change it.
			return (ResponseListener[]) ((System.Object[]) listeners.toArray(new ResponseListener[] { }));
		}

		public virtual void  fireResponseArrived(ResponseEvent evt)
		{
			java.util.Iterator i = listeners.iterator();
			while (i.hasNext())
			{
				((ResponseListener) i.next()).responseArrived(evt);
			}
		}

		/// <summary>
		/// The request is kept in a shared field; each query thread takes its own copy of it
		/// when the thread is created.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public virtual void  performQuery(TSPRequest request)
		{
				this.request = request;
				java.lang.Runnable thr = new QueryRunnable(this);
				new java.lang.Thread(thr).start();
		}

		private void  execute(TSPRequest request)
		{
			TSPResponse response = null;
			ResponseEvent evt = null;
			try
			{
				response = handler.query(request);
				evt = new ResponseEvent(this, response);
			}
			catch (RequestHandlerException e)
			{
				log.error("error sending inner request: " + e.getMessage(), e);
				// Only RequestHandlerException becomes an error event; ResponseEvent.getResponse
				// rethrows it to the listener.
				evt = new ResponseEvent(this, e);
			}
			fireResponseArrived(evt);
		}

		//  ----------------------------------------
		//            THREAD RUNNABLE
		//  ----------------------------------------
		public class QueryRunnable : java.lang.Runnable
		{
			public virtual void  run()
			{
				adapter.execute(request);
			}
			public QueryRunnable(RequestHandlerObservableAdapter enclosingInstance)
			{
				adapter = enclosingInstance;
				// Copied while performQuery still holds the lock, so a following call cannot
				// replace the request before this thread has its own copy.
				request = enclosingInstance.request;
			}
			private RequestHandlerObservableAdapter adapter;
			private TSPRequest request;

		}
	}
}
