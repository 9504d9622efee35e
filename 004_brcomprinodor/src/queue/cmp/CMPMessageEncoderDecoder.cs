using java.lang;
using br.com.prinodor.pkix.cmp;
using br.com.prinodor.queue.filepers;

namespace br.com.prinodor.queue.cmp {
	/// <summary>
	/// Converts CMP queue messages to and from the byte form kept in queues.
	/// </summary>
	public class CMPMessageEncoderDecoder : MessageEncoderDecoder
	{
		/// <exception cref="QueueMessageDecodingException">if the message could not be decoded as a CMP message</exception>
		public virtual QueueMessage decodeMessage(sbyte[] msg)
		{
			try
			{
				// Decoding happens in the constructor, so a malformed byte array fails here and
				// not later.
				return new CMPQueueMessage(msg);
			}
			catch (CMPException e)
			{
				// Only the message text is carried over; the original exception and its stack
				// trace are lost.
				throw new QueueMessageDecodingException("Error decoding CMP Message :" + e.getMessage());
			}
		}
		
		/// <exception cref="QueueMessageEncodingException">if the encoded object was not an instance of CMPMessage class</exception>
		public virtual sbyte[] encodeMessage(QueueMessage msg)
		{
			// Rejects other queue message types up front instead of failing on the cast.
			if (!(msg is CMPQueueMessage))
				throw new QueueMessageEncodingException("Invalid QueueMessage class: \"" + msg.GetType().FullName + "\" should be derived from CMPQueueMessage");
			
			CMPQueueMessage cmpQueueMsg = (CMPQueueMessage) msg;
			
			return cmpQueueMsg.getEncodedMessage();
		}
	}
}
