/*
 * Converts CMP queue messages to and from transport packets of type 1001 whose content is the
 * encoded message bytes. encodeMessage wraps the stored encoding without encoding again.
 * decodeMessage accepts only that packet type and rebuilds a CMPQueueMessage by decoding the
 * content. Subclasses supply generateErrorOnDecodingPacket.
 */
using System;

namespace br.com.prinodor.queue.cmp
{
	/// <remarks>
	/// Message queue packet factory for encoded CMP messages.
	/// </remarks>
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/queue/QueueMessagePacketFactory;")]
	public abstract class CMPQueueMessageFactory:QueueMessagePacketFactory{
		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(br.com.prinodor.queue.cmp.CMPQueueMessageFactory));
		private readonly int PACKET_TYPE_CMP;
        
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/QueueMessageEncodingException;")]
		public abstract QueueMessage generateErrorOnDecodingPacket(Packet packet, QueueMessageDecodingException e);
		
		/// <summary>
		/// The packet type written is 1001, the same value the constructor stores in
		/// PACKET_TYPE_CMP, so decodeMessage on this factory accepts packets that encodeMessage
		/// produced.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/QueueMessageEncodingException;")]
		public virtual Packet encodeMessage(QueueMessage msg){
			if (!(msg is CMPQueueMessage))
				throw new QueueMessageEncodingException((System.String) (new System.Text.StringBuilder().Append("Not CMPQueueMessage subClass :").Append(((System.Object) global::com.ms.vjsharp.lang.ObjectImpl.getClass(msg).getName()))).ToString());
			sbyte[] enc = ((CMPQueueMessage) msg).getEncodedMessage();
			if (enc == null)
				throw new QueueMessageEncodingException("CMPQueueMessage has not been encoded");
			return new Packet(1001, enc);
		}
		
		/// <summary>
		/// Only packets of the CMP type are taken; their content is decoded as a CMP message.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/QueueMessageDecodingException;")]
		public virtual QueueMessage decodeMessage(Packet packet){
			// For example, a packet of type 1001 passes this check, while a packet of any other
			// type is refused with its type in the message text.
			if (packet.getType() != PACKET_TYPE_CMP)
				throw new QueueMessageDecodingException("Not a CMP packet, type :" + packet.getType());
			try{
				return new CMPQueueMessage(packet.getContent());
			}
			catch(br.com.prinodor.pkix.cmp.CMPException e){
				// CMP decoding errors are converted so that callers see only
				// QueueMessageDecodingException. Only the message text of the cause is kept.
				throw new QueueMessageDecodingException("Error decoding CMP Message :" + e.getMessage());
			}
		}
		
		public CMPQueueMessageFactory()
		{
			this.PACKET_TYPE_CMP = 1001;
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227076), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone(){
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString(){
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
