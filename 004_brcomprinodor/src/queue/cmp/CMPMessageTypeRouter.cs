/*
 * Dispatches each incoming CMP queue message to the handler method for its type. It looks the type
 * number up in a static table of dispatch entries indexed by that number. The static constructor
 * fills the table once and every router shares it, while each instance holds its own
 * CMPMessageTypeHandler and name. putMessage decodes nothing itself: it reads the already decoded
 * message, picks the entry for its type and lets that entry call the handler. A
 * CMPMessageHandlerException from that call goes to the same handler's handleException instead of
 * propagating.
 */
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
	public partial class CMPMessageTypeRouter:QueueWriteEnd{
		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(br.com.prinodor.queue.cmp.CMPMessageTypeRouter));
		/// <summary>
		/// Indexed directly by CMP message type number and sized to NUM_MESSAGE_TYPES, so every
		/// registered type constant must be below that count.
		/// </summary>
		private static CMPMessageTypeRouter.MessageHandler[] handlers;
		private readonly CMPMessageTypeHandler handler;
		private readonly System.String name;
		
		/// <summary>
		/// A later registration for the same type replaces the earlier one. A type at or above the
		/// table length throws, and inside the static constructor that makes type initialization of
		/// the router fail.
		/// </summary>
		private static void  register(int type, CMPMessageTypeRouter.MessageHandler handler){
			CMPMessageTypeRouter.handlers[type] = handler;
		}
		/// <summary>
		/// No range check is made: a type outside the table throws an index exception, and a type
		/// with no registered entry returns null.
		/// </summary>
		private static CMPMessageTypeRouter.MessageHandler getHandlerFor(int type){
			return CMPMessageTypeRouter.handlers[type];
		}
		
		/// <summary>
		/// Fills the table with one handler per CMP message type.
		/// </summary>
		static CMPMessageTypeRouter()
		{
			// The array must be allocated before the register calls below, which write into it.
			CMPMessageTypeRouter.handlers = new CMPMessageTypeRouter.MessageHandler[br.com.prinodor.pkix.cmp.CMPMessage.NUM_MESSAGE_TYPES];
			register(br.com.prinodor.pkix.cmp.CMPMessage.INITIALIZATION_REQUEST, new InitializationRequestHandler());
			register(br.com.prinodor.pkix.cmp.CMPMessage.INITIALIZATION_RESPONSE, new InitializationResponseHandler());
			register(br.com.prinodor.pkix.cmp.CMPMessage.CERTIFICATION_REQUEST, new CertificationRequestHandler());
			register(br.com.prinodor.pkix.cmp.CMPMessage.CERTIFICATION_RESPONSE, new CertificationResponseHandler());
			register(br.com.prinodor.pkix.cmp.CMPMessage.PKCS10_CERTIFICATION_REQUEST, new PKCS10CertificationRequestHandler());
			register(br.com.prinodor.pkix.cmp.CMPMessage.POP_CHALLENGE, new PopChallengeHandler());
			register(br.com.prinodor.pkix.cmp.CMPMessage.POP_RESPONSE, new PopResponseHandler());
			register(br.com.prinodor.pkix.cmp.CMPMessage.KEY_UPDATE_REQUEST, new KeyUpdateRequestHandler());
			register(br.com.prinodor.pkix.cmp.CMPMessage.KEY_UPDATE_RESPONSE, new KeyUpdateResponseHandler());
			register(br.com.prinodor.pkix.cmp.CMPMessage.KEY_RECOVERY_REQUEST, new KeyRecoveryRequestHandler());
			register(br.com.prinodor.pkix.cmp.CMPMessage.KEY_RECOVERY_RESPONSE, new KeyRecoveryResponseHandler());
			register(br.com.prinodor.pkix.cmp.CMPMessage.REVOCATION_REQUEST, new RevocationRequestHandler());
			register(br.com.prinodor.pkix.cmp.CMPMessage.REVOCATION_RESPONSE, new RevocationResponseHandler());
			register(br.com.prinodor.pkix.cmp.CMPMessage.CROSS_CERTIFICATION_REQUEST, new CrossCertificationRequestHandler());
			register(br.com.prinodor.pkix.cmp.CMPMessage.CROSS_CERTIFICATION_RESPONSE, new CrossCertificationResponseHandler());
			register(br.com.prinodor.pkix.cmp.CMPMessage.KEY_UPDATE_ANNOUCEMENT, new CAKeyUpdateAnnHandler());
			register(br.com.prinodor.pkix.cmp.CMPMessage.CERTIFICATE_ANNOUNCEMENT, new CertificateAnnHandler());
			register(br.com.prinodor.pkix.cmp.CMPMessage.REVOCATION_ANNOUNCEMENT, new RevocationAnnHandler());
			register(br.com.prinodor.pkix.cmp.CMPMessage.CRL_ANNOUNCEMENT, new CrlAnnHandler());
			register(br.com.prinodor.pkix.cmp.CMPMessage.CONFIRM_MESSAGE, new ConfirmHandler());
			register(br.com.prinodor.pkix.cmp.CMPMessage.NESTED_MESSAGE, new NestedHandler());
			register(br.com.prinodor.pkix.cmp.CMPMessage.GENERAL_MESSAGE, new GeneralMessageHandler());
			register(br.com.prinodor.pkix.cmp.CMPMessage.GENERAL_RESPONSE, new GeneralResponseHandler());
			register(br.com.prinodor.pkix.cmp.CMPMessage.ERROR_MESSAGE, new ErrorHandler());
			register(br.com.prinodor.pkix.cmp.CMPMessage.CERTIFICATE_CONFIRMATION, new CertificateConfirmationHandler());
		}
		
		/// <summary>
		/// The handler is kept for the router's lifetime and receives every message this instance
		/// routes.
		/// </summary>
		public CMPMessageTypeRouter(CMPMessageTypeHandler handler, System.String name)
		{
			this.handler = handler;
			this.name = name;
		}
		
		/// <summary>
		/// The cast requires a CMPQueueMessage whose decoded message is present. For example, a
		/// message of type CERTIFICATION_REQUEST selects the CertificationRequestHandler entry
		/// registered in the static constructor, and that entry is given this.handler and the queue
		/// message.
		/// </summary>
		public virtual void  putMessage(QueueMessage msg){
			CMPQueueMessage cmpqMsg = (CMPQueueMessage) msg;
			br.com.prinodor.pkix.cmp.CMPMessage cmpMsg = cmpqMsg.getDecodedMessage();
			CMPMessageTypeRouter.cat.debug((System.Object) (new System.Text.StringBuilder().Append("routing message type:").Append(((System.Object) br.com.prinodor.pkix.cmp.CMPMessage.getTypeName(cmpMsg.getMessageType()))).ToString())) ;
			CMPMessageTypeRouter.MessageHandler bodyHandler = CMPMessageTypeRouter.getHandlerFor(cmpMsg.getMessageType());
			// Only CMPMessageHandlerException is caught here; any other exception, including one
			// caused by a missing table entry, leaves putMessage.
			try{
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
		/// One instance per type lives in the static table and is shared by all routers, which is
		/// why handle takes the target handler as a parameter instead of storing it.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(1066)]
		public abstract class MessageHandler
		{
        
			/// <summary>
			/// A CMPMessageHandlerException thrown from here is caught by putMessage and passed to
			/// the handler's handleException.
			/// </summary>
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
