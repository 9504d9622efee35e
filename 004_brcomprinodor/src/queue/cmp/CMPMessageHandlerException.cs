/*
 * Carries a CMP status, free-text details and an optional error code for a failed handling step,
 * and turns them into a CMPErrorMessage aimed back at the original message's sender.
 * buildErrorMessage builds the reply once and caches it, so setOriginalMsg must come before the
 * first build or ToString for the headers to match the original message.
 */
using System;
using java.lang;
using br.com.prinodor.pkix.cmp;

namespace br.com.prinodor.queue.cmp {
	public class CMPMessageHandlerException:java.lang.Exception {
		private CMPStatusInfo statusInfo;
		private CMPFreeText errorDetails;
		/// <summary>
		/// Boxed so null means no code was given; only the four-argument constructor sets it.
		/// </summary>
		private Integer errorCode;
		private CMPErrorMessage msg;
		private CMPQueueMessage orgMsg;
		
		public CMPMessageHandlerException(System.String msg) : base(msg)
		{
		}
		
		public CMPMessageHandlerException(System.String msg, CMPStatusInfo statusInfo, CMPFreeText errorDetails) : base(msg)
		{
			this.statusInfo = statusInfo;
			this.errorDetails = errorDetails;
		}
		
		public CMPMessageHandlerException(System.String msg, CMPStatusInfo statusInfo, CMPFreeText errorDetails, int errorCode) : base(msg)
		{
			this.statusInfo = statusInfo;
			this.errorDetails = errorDetails;
			this.errorCode = new Integer(errorCode);
		}
		
		public virtual void  setOriginalMsg(CMPQueueMessage orgMsg)
		{
			this.orgMsg = orgMsg;
		}
		public virtual CMPQueueMessage getOriginalMessage()
		{
			return orgMsg;
		}
		
		public virtual CMPErrorMessage buildErrorMessage()
		{
			// Later calls return the cached message even if fields changed since; with no status,
			// a rejection status is used.
			if (msg == null)
			{
				if (statusInfo == null)
					statusInfo = new CMPStatusInfo(CMPStatus.STATUS_REJECTION);
				msg = new CMPErrorMessage(statusInfo);
                msg.getHeader().setMessageTime(new java.util.Date());
				if (errorDetails != null)
					msg.setErrorDetails(errorDetails);
				if (errorCode != null)
					msg.setErrorCode(errorCode.intValue());
				if (orgMsg != null)
				{
					// Sender and recipient are swapped and the transaction identifier copied, so
					// the reply answers the same transaction.
					msg.getHeader().setRecipient(orgMsg.getDecodedMessage().getHeader().getSender());
					msg.getHeader().setSender(orgMsg.getDecodedMessage().getHeader().getRecipient());
					msg.getHeader().setTransactionIdentifier(orgMsg.getDecodedMessage().getHeader().getTransactionIdentifier());
				}
			}
			return msg;
		}
		
		public override System.String ToString()
		{
            java.lang.StringBuffer text = new java.lang.StringBuffer();
			text.append("Exception msg:" + base.ToString() + "\n");
			text.append("CMPErrorMessage:\n");
			text.append("\t");
			// Also builds and caches the error message.
			buildErrorMessage().toString(text, "\t");
			text.append("\n");
			return text.ToString();
		}
	}
}
