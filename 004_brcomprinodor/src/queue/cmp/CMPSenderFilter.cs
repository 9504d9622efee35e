/*
 * Wraps another queue writer and passes on only those CMP messages whose header sender name equals
 * the principal given at construction. Each message put is cast, decoded and has its sender
 * compared. Matches go to the wrapped writer. Mismatches are logged as errors and passed to the
 * invalid-message handler if one is set. The queue name comes from the wrapped writer.
 */
using System;
using System.Runtime.CompilerServices;
using com.ms.vjsharp.cor;

namespace br.com.prinodor.queue.cmp
{
	[JavaInterfaces("1;br/com/prinodor/queue/QueueWriteEnd;")]
	public class CMPSenderFilter:br.com.prinodor.queue.QueueWriteEnd
	{
		
		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(CMPSenderFilter));
		
		
		private readonly br.com.prinodor.queue.QueueWriteEnd target;
		
		
		private readonly java.security.Principal sender;
		
		
		private CMPInvalidMessageHandler handler;
		
		/// <summary>
		/// Leaves the handler null, so rejected messages are only logged and dropped until
		/// setHandler supplies one.
		/// </summary>
		public CMPSenderFilter(br.com.prinodor.queue.QueueWriteEnd target, java.security.Principal sender):this(target, sender, null)
		{
		}
		
		public CMPSenderFilter(br.com.prinodor.queue.QueueWriteEnd target, java.security.Principal sender, CMPInvalidMessageHandler handler)
		{
			this.target = target;
			this.sender = sender;
			this.handler = handler;
		}
		
		virtual public void  setHandler(CMPInvalidMessageHandler handler)
		{
			this.handler = handler;
		}
		
		virtual public void  putMessage(br.com.prinodor.queue.QueueMessage msg)
		{
			// A message that is not a CMPQueueMessage throws InvalidCastException here. A header
			// sender that is not an X509DirectoryName throws at the next line.
			CMPQueueMessage cmsg = (CMPQueueMessage) msg;
			br.com.prinodor.pkix.cmp.CMPMessage cmp = cmsg.getDecodedMessage();
			java.security.Principal cmpsender = ((br.com.prinodor.pkix.x509.imp.X509DirectoryName) cmp.getHeader().getSender()).getName();
			// Equals is called on the decoded name, so a null name there throws instead of
			// counting as a mismatch.
			if (cmpsender.Equals(sender))
			{
				target.putMessage(cmsg);
			}
			else
			{
				cat.error(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("Invalid sender (").append((object) cmpsender).ToString()).append(") should have ").ToString()).append("been ").ToString()).append((object) sender).ToString());
				if (handler != null)
				{
					handler.handleInvalidMessage(cmsg);
				}
			}
		}
		
		virtual public System.String getName()
		{
			return target.getName();
		}
		
		[JavaFlags(0x408004)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		virtual public System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		
		[JavaFlags(0x408001)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
