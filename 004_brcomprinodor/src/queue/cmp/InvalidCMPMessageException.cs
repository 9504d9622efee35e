/*
 * Exception subtype of CMPException that carries only a text message.
 */
using System;
using br.com.prinodor.pkix.cmp;

namespace br.com.prinodor.queue.cmp
{
	public class InvalidCMPMessageException:CMPException
	{
		public InvalidCMPMessageException(String msg):base(msg)
		{}
	}
}
