using System;

namespace br.com.prinodor.queue.cmp
{
	/// <remarks>
	/// Class that routes CMPMessages to the specific methods of a CMPMessageTypeHandler instance.
	/// Useful to have a simple infra-structure for handling different CMP message types.<p>
	/// All the user needs to do is to create an implementation of CMPMessageTypeHandler that handles
	/// one or more message types and
	/// call putMessage on an instance of this class with the desired CMP message.
	/// </remarks>
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/queue/QueueWriteEnd;")]
	public class CMPMessageTypeRouter:QueueWriteEnd{
		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(br.com.prinodor.queue.cmp.CMPMessageTypeRouter));
		/// <summary>
		/// Shared by every router instance and indexed directly by CMP message type number; a type
		/// with no registered entry, or one outside the array bounds, fails in putMessage before
		/// any handler runs.
		/// </summary>
		private static CMPMessageTypeRouter.MessageHandler[] handlers;
		private readonly CMPMessageTypeHandler handler;
		private readonly System.String name;
		
		/// <summary>
		/// Later registrations for the same type overwrite earlier ones.
		/// </summary>
		private static void  register(int type, CMPMessageTypeRouter.MessageHandler handler){
			CMPMessageTypeRouter.handlers[type] = handler;
		}
		private static CMPMessageTypeRouter.MessageHandler getHandlerFor(int type){
			return CMPMessageTypeRouter.handlers[type];
		}
		
		public CMPMessageTypeRouter(CMPMessageTypeHandler handler, System.String name)
		{
			this.handler = handler;
			this.name = name;
		}
		
		/// <summary>
		/// The message must be a CMPQueueMessage; any other QueueMessage fails the cast before
		/// routing starts.
		/// </summary>
		public virtual void  putMessage(QueueMessage msg){
			CMPQueueMessage cmpqMsg = (CMPQueueMessage) msg;
			br.com.prinodor.pkix.cmp.CMPMessage cmpMsg = cmpqMsg.getDecodedMessage();
			CMPMessageTypeRouter.cat.debug((System.Object) (new System.Text.StringBuilder().Append("routing message type:").Append(((System.Object) br.com.prinodor.pkix.cmp.CMPMessage.getTypeName(cmpMsg.getMessageType()))).ToString())) ;
			CMPMessageTypeRouter.MessageHandler bodyHandler = CMPMessageTypeRouter.getHandlerFor(cmpMsg.getMessageType());
			try{
				// Only CMPMessageHandlerException goes to the handler's handleException; any other
				// exception propagates to the caller of putMessage.
				bodyHandler.handle(this.handler, cmpqMsg);
			}
			catch(CMPMessageHandlerException ex){
				this.handler.handleException(ex);
			}
		}
		
		public virtual System.String getName(){
			return name;
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		public virtual object MemberwiseClone(){
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString(){
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		
		/// <summary>
		/// One instance per message type adapts the generic handle call to the matching typed
		/// method of CMPMessageTypeHandler.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(1066)]
		private abstract class MessageHandler
		{
        
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
			public abstract void  handle(CMPMessageTypeHandler handler, CMPQueueMessage msg);
        
			[global::com.ms.vjsharp.cor.JavaFlags(2)] public MessageHandler()
			{
			}
			[global::com.ms.vjsharp.cor.JavaFlags(4227076), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override System.String ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
