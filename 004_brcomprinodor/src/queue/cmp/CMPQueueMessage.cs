/*
 * Holds one CMP message in two forms, the decoded object and its encoded bytes, together with an
 * identification taken from the header's sender nonce. The constructors fill in whichever form is
 * missing by decoding the bytes or encoding the object, then derive the identification. The copy
 * constructor shares all three references with its source. Java serialization writes only the
 * bytes and the identification, and readObject rebuilds the decoded message from the bytes.
 */
using System;

namespace br.com.prinodor.queue.cmp
{
	/// <remarks>
	/// Queue message for a signed CMP message.
	/// </remarks>
	[global::com.ms.vjsharp.cor.JavaInterfaces("2;br/com/prinodor/queue/QueueMessage;java/io/Serializable;")] 
	public class CMPQueueMessage:QueueMessage, java.io.Serializable{
		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(br.com.prinodor.queue.cmp.CMPQueueMessage));
        

		/// <summary>
		/// Set from the sender nonce by the constructors; after the parameterless constructor it
		/// stays null until assigned.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)] public QueueMessageIdentification id = null;			//QueueMessageIdentification instance
		/// <summary>
		/// Marked non-serialized, so after deserialization it is null until readObject decodes
		/// encodedMessage again.
		/// </summary>
		[System.NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(132)] public br.com.prinodor.pkix.cmp.CMPMessage msg;	//CMPMessage instance
		[global::com.ms.vjsharp.cor.JavaFlags(4)] public sbyte[] encodedMessage;						//(Encoded) CMP message representation
        
		
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public CMPQueueMessage()
		{
		}
		
		/// <summary>
		/// References are shared, not duplicated: the copy and the source hold the same decoded
		/// message object and the same byte array.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public CMPQueueMessage(CMPQueueMessage msg)
		{
			this.id = msg.id;
			this.msg = msg.msg;
			this.encodedMessage = msg.encodedMessage;
		}

		/// <summary>
		/// Decodes first and then passes the same byte array on, so the stored encoding is exactly
		/// the input bytes.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
		public CMPQueueMessage(sbyte[] encodedMsg):this(br.com.prinodor.pkix.cmp.CMPMessage.getInstance(encodedMsg), encodedMsg)
		{
		}

		/// <summary>
		/// The message is encoded once, here, so changes made to msg afterwards do not show up in
		/// the stored bytes.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
		public CMPQueueMessage(br.com.prinodor.pkix.cmp.CMPMessage msg):this(msg, msg.getEncoded())
		{
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/InvalidCMPMessageException;")]
		public CMPQueueMessage(br.com.prinodor.pkix.cmp.CMPMessage msg, sbyte[] encodedMsg)
		{
			// These checks run before calculateQueueMessageIdentification, which dereferences msg
			// to read its header.
			int msgPresent = ((msg == null)?0:1);
			br.com.prinodor.debug.Debug.checkParam((msgPresent != 0), "msg cannot be null");
			int encodedPresent = ((encodedMsg == null)?0:1);
			br.com.prinodor.debug.Debug.checkParam((encodedPresent != 0), "encodedMsg cannot be null");
			this.msg = msg;
			this.encodedMessage = encodedMsg;
			this.id = this.calculateQueueMessageIdentification(msg);
		}
		
		/// <summary>
		/// The identification is the sender nonce of the message header, which is fresh for every
		/// message; a message without one cannot be queued.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/InvalidCMPMessageException;")]
		private QueueMessageIdentification calculateQueueMessageIdentification(br.com.prinodor.pkix.cmp.CMPMessage msg){
			// A null nonce and a zero-length nonce both count as missing.
			sbyte[] nonce = msg.getHeader().getSenderNonce();
			if (nonce == null || nonce.Length == 0)
				throw new InvalidCMPMessageException("message has no senderNonce");
			return new QueueMessageIdentification(nonce);
		}
		
		public virtual QueueMessageIdentification getIdentification(){
			return this.id;
		}
		
		public virtual sbyte[] getEncodedMessage(){
			return this.encodedMessage;
		}
		
		public virtual br.com.prinodor.pkix.cmp.CMPMessage getDecodedMessage(){
			return this.msg;
		}
		
		/// <summary>
		/// Appends an indented dump. With an empty tab the output is: a newline;
		/// "[CMPQueueMessage"; a newline; a tab and "id:" followed by the id; a newline; a tab and
		/// "msg:"; the decoded message dumped with two tabs of indent; a newline; and "]". msg must
		/// be set.
		/// </summary>
		public virtual void  toString(java.lang.StringBuffer sb, System.String tab){
			sb.append((System.Object) (new System.Text.StringBuilder().Append((System.Object) (new System.Text.StringBuilder().Append("\n") .Append(tab)).ToString()) .Append("[CMPQueueMessage\n")).ToString());
			sb.append((System.Object) (new System.Text.StringBuilder().Append((System.Object) (new System.Text.StringBuilder().Append((System.Object) (new System.Text.StringBuilder().Append(tab) .Append("\tid:")).ToString()) .Append((System.Object) this.id)).ToString()) .Append("\n")).ToString());
			sb.append((System.Object) (new System.Text.StringBuilder().Append(tab) .Append("\tmsg:")).ToString());
			this.msg.toString(sb, (System.String) (new System.Text.StringBuilder().Append(tab) .Append("\t\t")).ToString());
			sb.append((System.Object) (new System.Text.StringBuilder().Append((System.Object) (new System.Text.StringBuilder().Append("\n") .Append(tab)).ToString()) .Append("]")).ToString());
		}
		public override System.String ToString(){
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			this.toString(sb, "");
			return sb.ToString();
		}
		
		public virtual sbyte[] getEncoded(){
			return this.getEncodedMessage();
		}
		
		/// <summary>
		/// Builds a fresh instance from the given bytes and reads nothing from this instance, so it
		/// works as a decoder for any encoding.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
		public virtual CMPQueueMessage fromEncoded(sbyte[] encoded){
			return new CMPQueueMessage(encoded);
		}
		
		/// <summary>
		/// Reads the type from the decoded message, so msg must be set.
		/// </summary>
		public virtual System.String getType(){
			return br.com.prinodor.pkix.cmp.CMPMessage.getTypeName(this.msg.getMessageType());
		}
		
		/// <summary>
		/// Serialization hook: defaultReadObject restores id and encodedMessage, then msg is
		/// decoded from the bytes.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/io/IOException;java/lang/ClassNotFoundException;")] private void  readObject(java.io.ObjectInputStream stream){
			cat.debug((System.Object) (new System.Text.StringBuilder().Append("Reconstru??o do objeto CMPQueueMessage").ToString())) ;
			stream.defaultReadObject();
			try{
				this.msg = br.com.prinodor.pkix.cmp.CMPMessage.getInstance(this.encodedMessage);
			}
			catch(br.com.prinodor.pkix.cmp.CMPException e){
				// A decoding failure is rethrown as IOException, so deserialization fails instead
				// of leaving msg null.
				throw new java.io.IOException((String) ((java.lang.Throwable) e).getMessage());
			}
			if (cat.isDebugEnabled())
				cat.debug((System.Object) (new System.Text.StringBuilder().Append("Ap?s a decodifica??o da mensagem CMP\n") .Append((System.Object) this)).ToString());
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		public virtual object MemberwiseClone(){
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
