/*
 * Gives each CMP message type its own MessageHandler subclass. Each handle call casts the queue
 * message's decoded body to that type and passes both the queue message and the typed body to the
 * matching method of CMPMessageTypeHandler. None of the classes holds fields, and none checks the
 * body's type before the cast. A body of any other type therefore throws InvalidCastException
 * before any handler method runs. GeneralMessageHandler also writes log lines around its call.
 */
#pragma warning disable 109

using br.com.prinodor.queue;
using br.com.prinodor.queue.cmp;


namespace br.com.prinodor.queue.cmp
{
	public partial class CMPMessageTypeRouter : global::br.com.prinodor.queue.QueueWriteEnd
	{
		/// <summary>
		/// Handles initialization requests: it casts the body to CMPInitializationRequestMessage
		/// and calls handleCMPInitializationRequestMessage. The class has no fields, so one
		/// instance can be reused for any number of messages.
		/// </summary>
		[global::com.ms.vjsharp.cor.InnerAttribute]
		[global::com.ms.vjsharp.cor.JavaFlags(32)]
		public class InitializationRequestHandler : global::br.com.prinodor.queue.cmp.CMPMessageTypeRouter.MessageHandler
		
		{
			/// <summary>
			/// The attribute records CMPMessageHandlerException as the exception handle may raise.
			/// Nothing in this class catches it, so it reaches whoever called handle, and the same
			/// holds for every handler below.
			/// </summary>
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
			public override void  handle(global::br.com.prinodor.queue.cmp.CMPMessageTypeHandler handler, global::br.com.prinodor.queue.cmp.CMPQueueMessage msg)
			{
				// A null decoded body passes the cast and reaches the handler method as null. A
				// body of another type fails here, before handleCMPInitializationRequestMessage is
				// entered.
				handler.handleCMPInitializationRequestMessage(msg, (global::br.com.prinodor.pkix.cmp.CMPInitializationRequestMessage) msg.getDecodedMessage());
			}
			/// <summary>
			/// No state is set up, so the instance is ready as soon as it is created.
			/// </summary>
			public InitializationRequestHandler()
			{
			}
		}
		
		/// <summary>
		/// Handles the response side of initialization: a CMPInitializationResponseMessage body
		/// goes to handleCMPInitializationResponseMessage. As in every handler here, the queue
		/// message is passed first.
		/// </summary>
		[global::com.ms.vjsharp.cor.InnerAttribute]
		[global::com.ms.vjsharp.cor.JavaFlags(32)]
		public class InitializationResponseHandler : global::br.com.prinodor.queue.cmp.CMPMessageTypeRouter.MessageHandler
		
		{
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
			public override void  handle(global::br.com.prinodor.queue.cmp.CMPMessageTypeHandler handler, global::br.com.prinodor.queue.cmp.CMPQueueMessage msg)
			{
				handler.handleCMPInitializationResponseMessage(msg, (global::br.com.prinodor.pkix.cmp.CMPInitializationResponseMessage) msg.getDecodedMessage());
			}
			public InitializationResponseHandler()
			{
			}
		}
		
		/// <summary>
		/// Forwards certification requests to handleCMPCertificationRequestMessage. The queue
		/// message is read only through getDecodedMessage and is otherwise passed on untouched.
		/// </summary>
		[global::com.ms.vjsharp.cor.InnerAttribute]
		[global::com.ms.vjsharp.cor.JavaFlags(32)]
		public class CertificationRequestHandler : global::br.com.prinodor.queue.cmp.CMPMessageTypeRouter.MessageHandler
		
		{
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
			public override void  handle(global::br.com.prinodor.queue.cmp.CMPMessageTypeHandler handler, global::br.com.prinodor.queue.cmp.CMPQueueMessage msg)
			{
				handler.handleCMPCertificationRequestMessage(msg, (global::br.com.prinodor.pkix.cmp.CMPCertificationRequestMessage) msg.getDecodedMessage());
			}
			public CertificationRequestHandler()
			{
			}
		}
		
		/// <summary>
		/// Certification responses go to handleCMPCertificationResponseMessage. Because handle
		/// returns void, any outcome of the processing has to be kept by the CMPMessageTypeHandler,
		/// not by this class.
		/// </summary>
		[global::com.ms.vjsharp.cor.InnerAttribute]
		[global::com.ms.vjsharp.cor.JavaFlags(32)]
		public class CertificationResponseHandler : global::br.com.prinodor.queue.cmp.CMPMessageTypeRouter.MessageHandler
		
		{
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
			public override void  handle(global::br.com.prinodor.queue.cmp.CMPMessageTypeHandler handler, global::br.com.prinodor.queue.cmp.CMPQueueMessage msg)
			{
				handler.handleCMPCertificationResponseMessage(msg, (global::br.com.prinodor.pkix.cmp.CMPCertificationResponseMessage) msg.getDecodedMessage());
			}
			public CertificationResponseHandler()
			{
			}
		}
		
		/// <summary>
		/// Casts to CMPPKCS10CertificationRequestMessage, a different type from the one
		/// CertificationRequestHandler expects. A body decoded as the other request type fails this
		/// cast unless one type derives from the other.
		/// </summary>
		[global::com.ms.vjsharp.cor.InnerAttribute]
		[global::com.ms.vjsharp.cor.JavaFlags(32)]
		public class PKCS10CertificationRequestHandler : global::br.com.prinodor.queue.cmp.CMPMessageTypeRouter.MessageHandler
		
		{
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
			public override void  handle(global::br.com.prinodor.queue.cmp.CMPMessageTypeHandler handler, global::br.com.prinodor.queue.cmp.CMPQueueMessage msg)
			{
				handler.handleCMPPKCS10CertificationRequestMessage(msg, (global::br.com.prinodor.pkix.cmp.CMPPKCS10CertificationRequestMessage) msg.getDecodedMessage());
			}
			public PKCS10CertificationRequestHandler()
			{
			}
		}
		
		/// <summary>
		/// Casts the proof-of-possession challenge body to CMPPopChallengeMessage and hands it to
		/// handleCMPPopChallengeMessage in a single call, with nothing done before or after.
		/// </summary>
		[global::com.ms.vjsharp.cor.InnerAttribute]
		[global::com.ms.vjsharp.cor.JavaFlags(32)]
		public class PopChallengeHandler : global::br.com.prinodor.queue.cmp.CMPMessageTypeRouter.MessageHandler
		
		{
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
			public override void  handle(global::br.com.prinodor.queue.cmp.CMPMessageTypeHandler handler, global::br.com.prinodor.queue.cmp.CMPQueueMessage msg)
			{
				handler.handleCMPPopChallengeMessage(msg, (global::br.com.prinodor.pkix.cmp.CMPPopChallengeMessage) msg.getDecodedMessage());
			}
			public PopChallengeHandler()
			{
			}
		}
		
		/// <summary>
		/// Handles the reply type matching the challenge handler above: it casts to
		/// CMPPopResponseMessage for handleCMPPopResponseMessage.
		/// </summary>
		[global::com.ms.vjsharp.cor.InnerAttribute]
		[global::com.ms.vjsharp.cor.JavaFlags(32)]
		public class PopResponseHandler : global::br.com.prinodor.queue.cmp.CMPMessageTypeRouter.MessageHandler
		
		{
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
			public override void  handle(global::br.com.prinodor.queue.cmp.CMPMessageTypeHandler handler, global::br.com.prinodor.queue.cmp.CMPQueueMessage msg)
			{
				handler.handleCMPPopResponseMessage(msg, (global::br.com.prinodor.pkix.cmp.CMPPopResponseMessage) msg.getDecodedMessage());
			}
			public PopResponseHandler()
			{
			}
		}
		
		/// <summary>
		/// Forwards key update requests to handleCMPKeyUpdateRequestMessage. There is no try block,
		/// so any exception from that call, declared or not, leaves handle unchanged.
		/// </summary>
		[global::com.ms.vjsharp.cor.InnerAttribute]
		[global::com.ms.vjsharp.cor.JavaFlags(32)]
		public class KeyUpdateRequestHandler : global::br.com.prinodor.queue.cmp.CMPMessageTypeRouter.MessageHandler
		
		{
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
			public override void  handle(global::br.com.prinodor.queue.cmp.CMPMessageTypeHandler handler, global::br.com.prinodor.queue.cmp.CMPQueueMessage msg)
			{
				handler.handleCMPKeyUpdateRequestMessage(msg, (global::br.com.prinodor.pkix.cmp.CMPKeyUpdateRequestMessage) msg.getDecodedMessage());
			}
			public KeyUpdateRequestHandler()
			{
			}
		}
		
		/// <summary>
		/// Casts key update responses to CMPKeyUpdateResponseMessage before calling
		/// handleCMPKeyUpdateResponseMessage. The request and response are separate classes, so
		/// each needs its own cast.
		/// </summary>
		[global::com.ms.vjsharp.cor.InnerAttribute]
		[global::com.ms.vjsharp.cor.JavaFlags(32)]
		public class KeyUpdateResponseHandler : global::br.com.prinodor.queue.cmp.CMPMessageTypeRouter.MessageHandler
		
		{
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
			public override void  handle(global::br.com.prinodor.queue.cmp.CMPMessageTypeHandler handler, global::br.com.prinodor.queue.cmp.CMPQueueMessage msg)
			{
				handler.handleCMPKeyUpdateResponseMessage(msg, (global::br.com.prinodor.pkix.cmp.CMPKeyUpdateResponseMessage) msg.getDecodedMessage());
			}
			public KeyUpdateResponseHandler()
			{
			}
		}
		
		/// <summary>
		/// Key recovery requests: it casts the body to CMPKeyRecoveryRequestMessage and calls
		/// handleCMPKeyRecoveryRequestMessage with the original queue message alongside.
		/// </summary>
		[global::com.ms.vjsharp.cor.InnerAttribute]
		[global::com.ms.vjsharp.cor.JavaFlags(32)]
		public class KeyRecoveryRequestHandler : global::br.com.prinodor.queue.cmp.CMPMessageTypeRouter.MessageHandler
		
		{
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
			public override void  handle(global::br.com.prinodor.queue.cmp.CMPMessageTypeHandler handler, global::br.com.prinodor.queue.cmp.CMPQueueMessage msg)
			{
				handler.handleCMPKeyRecoveryRequestMessage(msg, (global::br.com.prinodor.pkix.cmp.CMPKeyRecoveryRequestMessage) msg.getDecodedMessage());
			}
			public KeyRecoveryRequestHandler()
			{
			}
		}
		
		/// <summary>
		/// Forwards key recovery responses as CMPKeyRecoveryResponseMessage to
		/// handleCMPKeyRecoveryResponseMessage.
		/// </summary>
		[global::com.ms.vjsharp.cor.InnerAttribute]
		[global::com.ms.vjsharp.cor.JavaFlags(32)]
		public class KeyRecoveryResponseHandler : global::br.com.prinodor.queue.cmp.CMPMessageTypeRouter.MessageHandler
		
		{
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
			public override void  handle(global::br.com.prinodor.queue.cmp.CMPMessageTypeHandler handler, global::br.com.prinodor.queue.cmp.CMPQueueMessage msg)
			{
				handler.handleCMPKeyRecoveryResponseMessage(msg, (global::br.com.prinodor.pkix.cmp.CMPKeyRecoveryResponseMessage) msg.getDecodedMessage());
			}
			public KeyRecoveryResponseHandler()
			{
			}
		}
		
		/// <summary>
		/// Revocation requests are cast to CMPRevocationRequestMessage. Only the type changes; the
		/// body object passed on is the same one getDecodedMessage returned.
		/// </summary>
		[global::com.ms.vjsharp.cor.InnerAttribute]
		[global::com.ms.vjsharp.cor.JavaFlags(32)]
		public class RevocationRequestHandler : global::br.com.prinodor.queue.cmp.CMPMessageTypeRouter.MessageHandler
		
		{
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
			public override void  handle(global::br.com.prinodor.queue.cmp.CMPMessageTypeHandler handler, global::br.com.prinodor.queue.cmp.CMPQueueMessage msg)
			{
				handler.handleCMPRevocationRequestMessage(msg, (global::br.com.prinodor.pkix.cmp.CMPRevocationRequestMessage) msg.getDecodedMessage());
			}
			public RevocationRequestHandler()
			{
			}
		}
		
		/// <summary>
		/// Forwards revocation responses to handleCMPRevocationResponseMessage after casting to
		/// CMPRevocationResponseMessage.
		/// </summary>
		[global::com.ms.vjsharp.cor.InnerAttribute]
		[global::com.ms.vjsharp.cor.JavaFlags(32)]
		public class RevocationResponseHandler : global::br.com.prinodor.queue.cmp.CMPMessageTypeRouter.MessageHandler
		
		{
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
			public override void  handle(global::br.com.prinodor.queue.cmp.CMPMessageTypeHandler handler, global::br.com.prinodor.queue.cmp.CMPQueueMessage msg)
			{
				handler.handleCMPRevocationResponseMessage(msg, (global::br.com.prinodor.pkix.cmp.CMPRevocationResponseMessage) msg.getDecodedMessage());
			}
			public RevocationResponseHandler()
			{
			}
		}
		
		/// <summary>
		/// Cross-certification requests go to handleCMPCrossCertificationRequestMessage as
		/// CMPCrossCertificationRequestMessage.
		/// </summary>
		[global::com.ms.vjsharp.cor.InnerAttribute]
		[global::com.ms.vjsharp.cor.JavaFlags(32)]
		public class CrossCertificationRequestHandler : global::br.com.prinodor.queue.cmp.CMPMessageTypeRouter.MessageHandler
		
		{
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
			public override void  handle(global::br.com.prinodor.queue.cmp.CMPMessageTypeHandler handler, global::br.com.prinodor.queue.cmp.CMPQueueMessage msg)
			{
				handler.handleCMPCrossCertificationRequestMessage(msg, (global::br.com.prinodor.pkix.cmp.CMPCrossCertificationRequestMessage) msg.getDecodedMessage());
			}
			public CrossCertificationRequestHandler()
			{
			}
		}
		
		/// <summary>
		/// Forwards cross-certification responses, cast to CMPCrossCertificationResponseMessage, to
		/// handleCMPCrossCertificationResponseMessage.
		/// </summary>
		[global::com.ms.vjsharp.cor.InnerAttribute]
		[global::com.ms.vjsharp.cor.JavaFlags(32)]
		public class CrossCertificationResponseHandler : global::br.com.prinodor.queue.cmp.CMPMessageTypeRouter.MessageHandler
		
		{
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
			public override void  handle(global::br.com.prinodor.queue.cmp.CMPMessageTypeHandler handler, global::br.com.prinodor.queue.cmp.CMPQueueMessage msg)
			{
				handler.handleCMPCrossCertificationResponseMessage(msg, (global::br.com.prinodor.pkix.cmp.CMPCrossCertificationResponseMessage) msg.getDecodedMessage());
			}
			public CrossCertificationResponseHandler()
			{
			}
		}
		
		/// <summary>
		/// Handles the CA key update announcement: the body is cast to CMPCAKeyUpdateAnnMessage for
		/// handleCMPCAKeyUpdateAnnMessage.
		/// </summary>
		[global::com.ms.vjsharp.cor.InnerAttribute]
		[global::com.ms.vjsharp.cor.JavaFlags(32)]
		public class CAKeyUpdateAnnHandler : global::br.com.prinodor.queue.cmp.CMPMessageTypeRouter.MessageHandler
		
		{
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
			public override void  handle(global::br.com.prinodor.queue.cmp.CMPMessageTypeHandler handler, global::br.com.prinodor.queue.cmp.CMPQueueMessage msg)
			{
				handler.handleCMPCAKeyUpdateAnnMessage(msg, (global::br.com.prinodor.pkix.cmp.CMPCAKeyUpdateAnnMessage) msg.getDecodedMessage());
			}
			public CAKeyUpdateAnnHandler()
			{
			}
		}
		
		/// <summary>
		/// Forwards certificate announcements as CMPCertificateAnnMessage to
		/// handleCMPCertificateAnnMessage.
		/// </summary>
		[global::com.ms.vjsharp.cor.InnerAttribute]
		[global::com.ms.vjsharp.cor.JavaFlags(32)]
		public class CertificateAnnHandler : global::br.com.prinodor.queue.cmp.CMPMessageTypeRouter.MessageHandler
		
		{
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
			public override void  handle(global::br.com.prinodor.queue.cmp.CMPMessageTypeHandler handler, global::br.com.prinodor.queue.cmp.CMPQueueMessage msg)
			{
				handler.handleCMPCertificateAnnMessage(msg, (global::br.com.prinodor.pkix.cmp.CMPCertificateAnnMessage) msg.getDecodedMessage());
			}
			public CertificateAnnHandler()
			{
			}
		}
		
		/// <summary>
		/// Forwards revocation announcements as CMPRevocationAnnMessage. This type is separate from
		/// the revocation request and response handled above.
		/// </summary>
		[global::com.ms.vjsharp.cor.InnerAttribute]
		[global::com.ms.vjsharp.cor.JavaFlags(32)]
		public class RevocationAnnHandler : global::br.com.prinodor.queue.cmp.CMPMessageTypeRouter.MessageHandler
		
		{
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
			public override void  handle(global::br.com.prinodor.queue.cmp.CMPMessageTypeHandler handler, global::br.com.prinodor.queue.cmp.CMPQueueMessage msg)
			{
				handler.handleCMPRevocationAnnMessage(msg, (global::br.com.prinodor.pkix.cmp.CMPRevocationAnnMessage) msg.getDecodedMessage());
			}
			public RevocationAnnHandler()
			{
			}
		}
		
		/// <summary>
		/// Forwards CRL announcements, cast to CMPCrlAnnMessage, to handleCMPCrlAnnMessage.
		/// </summary>
		[global::com.ms.vjsharp.cor.InnerAttribute]
		[global::com.ms.vjsharp.cor.JavaFlags(32)]
		public class CrlAnnHandler : global::br.com.prinodor.queue.cmp.CMPMessageTypeRouter.MessageHandler
		
		{
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
			public override void  handle(global::br.com.prinodor.queue.cmp.CMPMessageTypeHandler handler, global::br.com.prinodor.queue.cmp.CMPQueueMessage msg)
			{
				handler.handleCMPCrlAnnMessage(msg, (global::br.com.prinodor.pkix.cmp.CMPCrlAnnMessage) msg.getDecodedMessage());
			}
			public CrlAnnHandler()
			{
			}
		}
		
		/// <summary>
		/// Casts confirm messages to CMPConfirmMessage for handleCMPConfirmMessage. This is a
		/// different type from the one CertificateConfirmationHandler expects.
		/// </summary>
		[global::com.ms.vjsharp.cor.InnerAttribute]
		[global::com.ms.vjsharp.cor.JavaFlags(32)]
		public class ConfirmHandler : global::br.com.prinodor.queue.cmp.CMPMessageTypeRouter.MessageHandler
		
		{
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
			public override void  handle(global::br.com.prinodor.queue.cmp.CMPMessageTypeHandler handler, global::br.com.prinodor.queue.cmp.CMPQueueMessage msg)
			{
				handler.handleCMPConfirmMessage(msg, (global::br.com.prinodor.pkix.cmp.CMPConfirmMessage) msg.getDecodedMessage());
			}
			public ConfirmHandler()
			{
			}
		}
		
		/// <summary>
		/// Forwards the CMPNestedMessage as a whole. Nothing here looks inside it, so any
		/// unwrapping of the messages it carries is left to handleCMPNestedMessage.
		/// </summary>
		[global::com.ms.vjsharp.cor.InnerAttribute]
		[global::com.ms.vjsharp.cor.JavaFlags(32)]
		public class NestedHandler : global::br.com.prinodor.queue.cmp.CMPMessageTypeRouter.MessageHandler
		
		{
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
			public override void  handle(global::br.com.prinodor.queue.cmp.CMPMessageTypeHandler handler, global::br.com.prinodor.queue.cmp.CMPQueueMessage msg)
			{
				handler.handleCMPNestedMessage(msg, (global::br.com.prinodor.pkix.cmp.CMPNestedMessage) msg.getDecodedMessage());
			}
			public NestedHandler()
			{
			}
		}
		
		/// <summary>
		/// The only handler that logs. It writes two info lines through cat, one on each side of
		/// the call to handleCMPGeneralMessage.
		/// </summary>
		[global::com.ms.vjsharp.cor.InnerAttribute]
		[global::com.ms.vjsharp.cor.JavaFlags(32)]
		public class GeneralMessageHandler : global::br.com.prinodor.queue.cmp.CMPMessageTypeRouter.MessageHandler
		
		{
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
			public override void  handle(global::br.com.prinodor.queue.cmp.CMPMessageTypeHandler handler, global::br.com.prinodor.queue.cmp.CMPQueueMessage msg)
			{
				cat.info("inside GENERAL MESSAGE MessageHandler");
				handler.handleCMPGeneralMessage(msg, (global::br.com.prinodor.pkix.cmp.CMPGeneralMessage) msg.getDecodedMessage());
				// This line runs only when handleCMPGeneralMessage returns normally. After a
				// failed cast or a thrown exception, only the first log line appears, which shows
				// where processing stopped.
				cat.info("returning from GENERAL MESSAGE MessageHandler");
			}
			public GeneralMessageHandler()
			{
			}
		}
		
		/// <summary>
		/// Casts general responses to CMPGeneralResponse and calls handleCMPGeneralResponse. Both
		/// names lack the Message suffix the other handlers use.
		/// </summary>
		[global::com.ms.vjsharp.cor.InnerAttribute]
		[global::com.ms.vjsharp.cor.JavaFlags(32)]
		public class GeneralResponseHandler : global::br.com.prinodor.queue.cmp.CMPMessageTypeRouter.MessageHandler
		
		{
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
			public override void  handle(global::br.com.prinodor.queue.cmp.CMPMessageTypeHandler handler, global::br.com.prinodor.queue.cmp.CMPQueueMessage msg)
			{
				handler.handleCMPGeneralResponse(msg, (global::br.com.prinodor.pkix.cmp.CMPGeneralResponse) msg.getDecodedMessage());
			}
			public GeneralResponseHandler()
			{
			}
		}
		
		/// <summary>
		/// Error messages take the same path as all other types: CMPErrorMessage is simply
		/// forwarded to handleCMPErrorMessage, with no special treatment here.
		/// </summary>
		[global::com.ms.vjsharp.cor.InnerAttribute]
		[global::com.ms.vjsharp.cor.JavaFlags(32)]
		public class ErrorHandler : global::br.com.prinodor.queue.cmp.CMPMessageTypeRouter.MessageHandler
		
		{
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
			public override void  handle(global::br.com.prinodor.queue.cmp.CMPMessageTypeHandler handler, global::br.com.prinodor.queue.cmp.CMPQueueMessage msg)
			{
				handler.handleCMPErrorMessage(msg, (global::br.com.prinodor.pkix.cmp.CMPErrorMessage) msg.getDecodedMessage());
			}
			public ErrorHandler()
			{
			}
		}
		
		/// <summary>
		/// Casts certificate confirmations to CMPCertificateConfirmationMessage for
		/// handleCMPCertificateConfirmationMessage. Each handler accepts only its own type, so this
		/// one and ConfirmHandler cannot stand in for each other.
		/// </summary>
		[global::com.ms.vjsharp.cor.InnerAttribute]
		[global::com.ms.vjsharp.cor.JavaFlags(32)]
		public class CertificateConfirmationHandler : global::br.com.prinodor.queue.cmp.CMPMessageTypeRouter.MessageHandler
		
		{
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/queue/cmp/CMPMessageHandlerException;")]
			public override void  handle(global::br.com.prinodor.queue.cmp.CMPMessageTypeHandler handler, global::br.com.prinodor.queue.cmp.CMPQueueMessage msg)
			{
				handler.handleCMPCertificateConfirmationMessage(msg, (global::br.com.prinodor.pkix.cmp.CMPCertificateConfirmationMessage) msg.getDecodedMessage());
			}
			public CertificateConfirmationHandler()
			{
			}
		}
	}
}
