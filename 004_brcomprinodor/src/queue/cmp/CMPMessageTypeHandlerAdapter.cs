/*
 * Gives every per-type method of CMPMessageTypeHandler a default body that rejects the message, so
 * a subclass overrides only the message types it accepts. Each typed method passes just the queue
 * message on to handleDefault. handleDefault logs, builds a rejection status and throws a
 * CMPMessageHandlerException that carries the original queue message. The class keeps no
 * per-instance state, and its only field is a static logger. When CMPMessageTypeRouter drives it,
 * the router catches that exception and hands it back to this same handler's handleException,
 * which in this class only logs it.
 */
using System;

namespace br.com.prinodor.queue.cmp
{
	/// <remarks>
	/// Adapter for the message type handler interface, which implements a default
	/// handler for all message types. Every method implementation delegates to the
	/// default handler, which responds with an unknown message type error. Subclasses
	/// of the message type handler can implement just the methods for the message types they are interested in.
	/// </remarks>
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/queue/cmp/CMPMessageTypeHandler;")]
	public class CMPMessageTypeHandlerAdapter:CMPMessageTypeHandler{
		/// <summary>
		/// Logger shared by all instances: handleDefault writes to it at info level before
		/// rejecting, and handleException writes at error level.
		/// </summary>
		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(br.com.prinodor.queue.cmp.CMPMessageTypeHandlerAdapter));
        
		
		/// <summary>
		/// Common end point of every typed method. The rejection text names the runtime class of
		/// the decoded message, so orgMsg and its decoded message must be non-null. For a decoded
		/// message whose class is named X, the text reads "Error: unexpected message type :X".
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		public virtual void handleDefault(CMPQueueMessage orgMsg){
			CMPMessageTypeHandlerAdapter.cat.info((System.Object) "default handler: handling message") ;
			// The status is built from STATUS_REJECTION alone, and the exception below gets a null
			// free text, so the explanation travels only in the exception message.
			br.com.prinodor.pkix.cmp.CMPStatusInfo status = new br.com.prinodor.pkix.cmp.CMPStatusInfo(br.com.prinodor.pkix.cmp.CMPStatus.STATUS_REJECTION) ;
			CMPMessageHandlerException ex = new CMPMessageHandlerException((new System.Text.StringBuilder().Append("Error: unexpected message type :").Append(((System.Object) global::com.ms.vjsharp.lang.ObjectImpl.getClass(orgMsg.getDecodedMessage()).getName())).ToString()), status, (br.com.prinodor.pkix.cmp.CMPFreeText) null) ;
			// Attaching the queue message lets code that catches the exception, such as
			// handleException in an override, reach the message that was refused.
			ex.setOriginalMsg(orgMsg) ;
			// Always throws, so no typed method in this class returns normally unless a subclass
			// overrides it.
			throw ex;
		}
		
		/// <summary>
		/// Overriding this method is how a subclass accepts initialization requests. Calling the
		/// base version from an override falls back to the same rejection.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		public virtual void  handleCMPInitializationRequestMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPInitializationRequestMessage msg){
			handleDefault(orgMsg);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		public virtual void  handleCMPInitializationResponseMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPInitializationResponseMessage msg){
			handleDefault(orgMsg);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		public virtual void  handleCMPCertificationRequestMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPCertificationRequestMessage msg){
			handleDefault(orgMsg);
		}
		
		/// <summary>
		/// Response types are rejected by default just like requests, so a handler that receives
		/// replies must override the matching response method to accept them.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		public virtual void  handleCMPCertificationResponseMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPCertificationResponseMessage msg){
			handleDefault(orgMsg);
		}
		
		/// <summary>
		/// PKCS#10 requests have their own entry, separate from
		/// handleCMPCertificationRequestMessage, so accepting both request forms takes two
		/// overrides.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		public virtual void  handleCMPPKCS10CertificationRequestMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPPKCS10CertificationRequestMessage msg){
			handleDefault(orgMsg);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		public virtual void  handleCMPPopChallengeMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPPopChallengeMessage msg){
			handleDefault(orgMsg);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		public virtual void  handleCMPPopResponseMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPPopResponseMessage msg){
			handleDefault(orgMsg);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		public virtual void  handleCMPKeyUpdateRequestMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPKeyUpdateRequestMessage msg){
			handleDefault(orgMsg);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		public virtual void  handleCMPKeyUpdateResponseMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPKeyUpdateResponseMessage msg){
			handleDefault(orgMsg);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		public virtual void  handleCMPKeyRecoveryRequestMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPKeyRecoveryRequestMessage msg){
			handleDefault(orgMsg);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		public virtual void  handleCMPKeyRecoveryResponseMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPKeyRecoveryResponseMessage msg){
			handleDefault(orgMsg);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		public virtual void  handleCMPRevocationRequestMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPRevocationRequestMessage msg){
			handleDefault(orgMsg);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		public virtual void  handleCMPRevocationResponseMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPRevocationResponseMessage msg){
			handleDefault(orgMsg);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		public virtual void  handleCMPCrossCertificationRequestMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPCrossCertificationRequestMessage msg){
			handleDefault(orgMsg);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		public virtual void  handleCMPCrossCertificationResponseMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPCrossCertificationResponseMessage msg){
			handleDefault(orgMsg);
		}
		
		/// <summary>
		/// Announcement types also default to rejection. A handler that only listens for
		/// announcements overrides just these methods and leaves the request methods rejecting.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		public virtual void  handleCMPCAKeyUpdateAnnMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPCAKeyUpdateAnnMessage msg){
			handleDefault(orgMsg);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		public virtual void  handleCMPCertificateAnnMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPCertificateAnnMessage msg){
			handleDefault(orgMsg);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		public virtual void  handleCMPRevocationAnnMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPRevocationAnnMessage msg){
			handleDefault(orgMsg);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		public virtual void  handleCMPCrlAnnMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPCrlAnnMessage msg){
			handleDefault(orgMsg);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		public virtual void  handleCMPConfirmMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPConfirmMessage msg){
			handleDefault(orgMsg);
		}
		
		/// <summary>
		/// Only the outer message is seen here. Without an override, a nested message is rejected
		/// as a whole, and the rejection text names the class of the decoded outer message.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		public virtual void  handleCMPNestedMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPNestedMessage msg){
			handleDefault(orgMsg);
		}
		
		/// <summary>
		/// General messages and general responses have separate methods, so a handler that answers
		/// general messages does not thereby accept responses.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		public virtual void  handleCMPGeneralMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPGeneralMessage msg){
			handleDefault(orgMsg);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		public virtual void  handleCMPGeneralResponse(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPGeneralResponse msg){
			handleDefault(orgMsg);
		}
		
		/// <summary>
		/// Error messages are rejected too unless overridden, so an incoming error report produces
		/// a rejection exception of its own.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		public virtual void  handleCMPErrorMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPErrorMessage msg){
			handleDefault(orgMsg);
		}
		
		/// <summary>
		/// Kept apart from handleCMPConfirmMessage, so each confirmation form needs its own
		/// override to be accepted.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		public virtual void  handleCMPCertificateConfirmationMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPCertificateConfirmationMessage msg){
			handleDefault(orgMsg);
		}
		
		/// <summary>
		/// The router calls this with the exception thrown by a handler method. This version logs
		/// the exception and its stack trace at error level and does not rethrow, so the failure
		/// ends here unless a subclass overrides it.
		/// </summary>
		public virtual void  handleException(CMPMessageHandlerException e){
			cat.error((System.Object) (new System.Text.StringBuilder().Append("Exception during message processing:") .Append((System.Object) e).ToString()), (java.lang.Throwable) e);
		}
		
		public CMPMessageTypeHandlerAdapter()
		{
		}
		/// <summary>
		/// Returns the shallow copy made by base.MemberwiseClone after the ObjectImpl.clone call.
		/// This class has no instance fields, so the copy carries no state.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), global::com.ms.vjsharp.cor.JavaFlags(4227076)]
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
