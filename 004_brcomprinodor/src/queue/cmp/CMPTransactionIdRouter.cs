/*
 * Sends each CMP queue message to the writer registered for the transaction identifier in its
 * decoded header, or to the default writer when none is registered. Targets are kept in a map
 * keyed by a wrapper that gives byte arrays equality by content, so adding, removing and looking
 * up with different arrays holding the same bytes all reach the same entry.
 */
using System;
using br.com.prinodor.pkix.cmp;
using br.com.prinodor.misc;
using br.com.prinodor.queue;
using Map = java.util.Map;
using HashMap = java.util.HashMap;

namespace br.com.prinodor.queue.cmp
{
	public partial class CMPTransactionIdRouter:QueueWriteEnd
	{
		private partial class TransactionId
		{
			public readonly sbyte[] id;
			private int hashCode;

			public TransactionId(sbyte[] id)
			{
				this.id=id;
				// The hash is computed once here, so the id array must not change after the
				// wrapper is used as a map key.
				hashCode=calcHashCode(id);
			}

			public override int GetHashCode()
			{
				return hashCode;
			}

			public override bool Equals(Object o)
			{
				// The cached hash is compared first as a cheap filter, and only equal hashes go on
				// to a full byte comparison.
				TransactionId other=(TransactionId)o;
				return ((hashCode==other.hashCode)&&
						(Arrays.equals(id,other.id)));
			}

			public override String ToString()
			{
				return "["+br.com.prinodor.misc.Tools.toHexLine(id)+"]";
			}
		}

		private Map targets;
		private QueueWriteEnd defaultTarget;
		private String name;
		/// <summary>
		/// The logger is obtained for the nested TransactionId type, not for the router.
		/// </summary>
		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(TransactionId));

		public CMPTransactionIdRouter(String name,
									  QueueWriteEnd defaultTarget)
		{
			targets=new HashMap();
			this.defaultTarget=defaultTarget;
			this.name=name;
		}

		public virtual void addTarget(sbyte[] transactionId,
									  QueueWriteEnd target)
		{
			targets.put(new TransactionId(transactionId),target);
		}

		public virtual void removeTarget(sbyte[] transactionId)
		{
			targets.remove(new TransactionId(transactionId));
		}

		public virtual void putMessage(QueueMessage msg)
		{
			CMPQueueMessage cmpmsg=(CMPQueueMessage)msg;
			CMPMessage cmpmessage=cmpmsg.getDecodedMessage();
			TransactionId tid=new
				TransactionId(cmpmessage.getHeader().getTransactionIdentifier());
			// A new wrapper is built for every message, and map lookup matches it to a registered
			// entry by content.
			QueueWriteEnd target= (QueueWriteEnd)targets.get(tid);
			if (target==null)
			{
				target=defaultTarget;
			}
			target.putMessage(msg);
			// The message is passed on before this line logs, so the log line appears only if the
			// target accepted it without throwing.
			cat.info("routing message tranId:"+tid+" to queue "+target.getName());
		}

		public virtual String getName()
		{
			return this.name;
		}
	}
}
