/*
 * Thrown by a timed synchronized read when the wait expires without messages.
 */
using System;
namespace br.com.prinodor.queue
{
	
	public class QueueReadTimeoutException : java.lang.Exception
	{
		public QueueReadTimeoutException(System.String msg) : base(msg)
		{
		}
	}
}
