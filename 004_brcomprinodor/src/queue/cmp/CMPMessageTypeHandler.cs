/*
 * Lets a receiver act on each CMP message type in its own method. Each method gets the decoded
 * body typed as its own class, together with the CMPQueueMessage it came in, so the handler can
 * still reach the queue message. An implementer must supply every method, so a class that needs
 * only a few types can extend the adapter and override those.
 */
namespace br.com.prinodor.queue.cmp
{
	/// <summary>
	/// One method per CMP message type, called by CMPMessageTypeRouter with the queue message and its
	/// decoded body; handleException receives what those methods throw. CMPMessageTypeHandlerAdapter
	/// rejects every type by default.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaInterface]
	public interface CMPMessageTypeHandler
	{
		/// <summary>
		/// The attribute records CMPMessageHandlerException as the checked exception each handler
		/// may throw, as in Java.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		void  handleCMPInitializationRequestMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPInitializationRequestMessage msg);
		
		/// <summary>
		/// Responses come through the same interface as requests, so one implementation can serve
		/// either side of an exchange.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		void  handleCMPInitializationResponseMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPInitializationResponseMessage msg);
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		void  handleCMPCertificationRequestMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPCertificationRequestMessage msg);
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		void  handleCMPCertificationResponseMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPCertificationResponseMessage msg);
		
		/// <summary>
		/// A PKCS#10 request has its own method, separate from the CMP certification request above.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		void  handleCMPPKCS10CertificationRequestMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPPKCS10CertificationRequestMessage msg);
		
		/// <summary>
		/// Proof-of-possession challenge and response come as two separate message types, each with
		/// its own method.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		void  handleCMPPopChallengeMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPPopChallengeMessage msg);
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		void  handleCMPPopResponseMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPPopResponseMessage msg);
		
		/// <summary>
		/// Key update, key recovery, revocation and cross-certification each follow the same
		/// request and response pairing.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		void  handleCMPKeyUpdateRequestMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPKeyUpdateRequestMessage msg);
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		void  handleCMPKeyUpdateResponseMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPKeyUpdateResponseMessage msg);
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		void  handleCMPKeyRecoveryRequestMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPKeyRecoveryRequestMessage msg);
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		void  handleCMPKeyRecoveryResponseMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPKeyRecoveryResponseMessage msg);
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		void  handleCMPRevocationRequestMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPRevocationRequestMessage msg);
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		void  handleCMPRevocationResponseMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPRevocationResponseMessage msg);
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		void  handleCMPCrossCertificationRequestMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPCrossCertificationRequestMessage msg);
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		void  handleCMPCrossCertificationResponseMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPCrossCertificationResponseMessage msg);
		
		/// <summary>
		/// Announcements have no matching response method in this interface.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		void  handleCMPCAKeyUpdateAnnMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPCAKeyUpdateAnnMessage msg);
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		void  handleCMPCertificateAnnMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPCertificateAnnMessage msg);
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		void  handleCMPRevocationAnnMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPRevocationAnnMessage msg);
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		void  handleCMPCrlAnnMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPCrlAnnMessage msg);
		
		/// <summary>
		/// The confirm message is a different type from the certificate confirmation message at the
		/// end of the list.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		void  handleCMPConfirmMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPConfirmMessage msg);
		
		/// <summary>
		/// The nested message arrives as one body, and no method here takes its inner messages.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		void  handleCMPNestedMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPNestedMessage msg);
		
		/// <summary>
		/// General message and general response form a pair, although the second name lacks the
		/// Message suffix.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		void  handleCMPGeneralMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPGeneralMessage msg);
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		void  handleCMPGeneralResponse(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPGeneralResponse msg);
		
		/// <summary>
		/// An error message reaches its handler like any other type and does not go through
		/// handleException.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		void  handleCMPErrorMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPErrorMessage msg);
		
		/// <summary>
		/// Certificate confirmation is the last of the message types, and every one above takes the
		/// same two arguments.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
		void  handleCMPCertificateConfirmationMessage(CMPQueueMessage orgMsg, br.com.prinodor.pkix.cmp.CMPCertificateConfirmationMessage msg);
		
		/// <summary>
		/// This is the only method with no declared exception, so it cannot pass a
		/// CMPMessageHandlerException on as a checked exception. It takes only the exception, not
		/// the queue message.
		/// </summary>
		void  handleException(CMPMessageHandlerException e);
	}
}
