/*
 * Holds and encodes a sequence of a required PKIStatusInfo followed by an optional INTEGER
 * errorCode and an optional PKIFreeText errorDetails. Size recalculation and encoding walk the
 * members in that order and skip absent optionals, so an absent member adds no bytes. Decoding
 * reads the status info, then tests each following tag against a static prototype to decide
 * whether an optional is present, setting it to null when it is not. Setters return this for
 * chaining, and has/remove pairs report and clear the optional members.
 */
using System;

namespace br.com.prinodor.pkix.cmp.asn1
{//------------------ErrorMsgContent-------------------

	//  ErrorMsgContent ::= SEQUENCE {
	//      pKIStatusInfo             PKIStatusInfo,
	//      errorCode                INTEGER           OPTIONAL,
	//                                      -- implementation-specific error codes
	//      errorDetails              PKIFreeText    OPTIONAL
	//                                      -- implementation-specific error details
	//   }

	public class ErrorMsgContent : br.com.prinodor.asn1.ASN1Sequence
	{
		private asn1.PKIStatusInfo pKIStatusInfo;
		private br.com.prinodor.asn1.ASN1Integer errorCode;
		private asn1.PKIFreeText errorDetails;
		/// <summary>
		/// Prototype objects used only to ask whether a peeked tag belongs to an INTEGER or to a
		/// PKIFreeText during decoding.
		/// </summary>
		private static readonly br.com.prinodor.asn1.ASN1Integer ERROR_CODE_PROTO = new br.com.prinodor.asn1.ASN1Integer();
		private static readonly asn1.PKIFreeText ERROR_DETAILS_PROTO = new asn1.PKIFreeText();
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void recalculateContentSize(br.com.prinodor.asn1.Encoder encoder)
		{
			// Content size adds the status info's full size plus each present optional's; e.g. 15
			// + 3 with no details gives 18.
			int size = 0;
			if (pKIStatusInfo == null)
				throw new java.lang.RuntimeException("Campo pKIStatusInfo nao pode ser nulo");
			pKIStatusInfo._recalculateSize(encoder);
			size += pKIStatusInfo.get_Size();
			if (errorCode != null)
			{
				errorCode._recalculateSize(encoder);
				size += errorCode.get_Size();
			}
			if (errorDetails != null)
			{
				errorDetails._recalculateSize(encoder);
				size += errorDetails.get_Size();
			}
			set_ContentSize(size);
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public override void encodeContent(br.com.prinodor.asn1.Encoder encoder)
		{
			// Missing status info throws EncodingException here but a RuntimeException in
			// recalculateContentSize.
			if (pKIStatusInfo == null)
				throw new br.com.prinodor.asn1.EncodingException("Campo pKIStatusInfo nao pode ser nulo");
			pKIStatusInfo._encode(encoder);
			if (errorCode != null)
				errorCode._encode(encoder);
			if (errorDetails != null)
				errorDetails._encode(encoder);
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void decodeContent(br.com.prinodor.asn1.Decoder decoder, int length)
		{
			int end;
			// end marks where this content stops; e.g. length 10 read from position 100 gives 110.
			end = decoder.getPosition() + length;
			if (pKIStatusInfo == null)
				pKIStatusInfo = new asn1.PKIStatusInfo();
			pKIStatusInfo._decode(decoder);
			// Optionals are absent when a non-negative length has been used up or the next tag is
			// end-of-contents; with a negative length only the end-of-contents tag ends the
			// content. Both fields are then cleared so values from an earlier decode do not
			// linger.
			if (((length >= 0)
				&& (decoder.getPosition() >= end))
				|| decoder.peekTag().Equals(br.com.prinodor.asn1.ASN1Constants.END_OF_CONTENT_TAG))
			{
				errorCode = null;
				errorDetails = null;
			}
			else
			{
				// A tag that is not an INTEGER means errorCode was omitted, and the same tag is
				// then tried as errorDetails.
				if (ERROR_CODE_PROTO.hasTag(decoder.peekTag()))
				{
					if (errorCode == null)
						errorCode = new br.com.prinodor.asn1.ASN1Integer();
					errorCode._decode(decoder);
				}
				else
					errorCode = null;
				// The end test is repeated because errorCode may have consumed the last bytes.
				if (((length >= 0)
					&& (decoder.getPosition() >= end))
					|| decoder.peekTag().Equals(br.com.prinodor.asn1.ASN1Constants.END_OF_CONTENT_TAG))
					errorDetails = null;
				else if (ERROR_DETAILS_PROTO.hasTag(decoder.peekTag()))
				{
					if (errorDetails == null)
						errorDetails = new asn1.PKIFreeText();
					errorDetails._decode(decoder);
				}
				else
					errorDetails = null;
			}
		}

		public override void toString(String tab, java.lang.StringBuffer sb)
		{
			sb.append(new java.lang.StringBuffer().append(tab).append("[seq ErrorMsgContent : \n").ToString());
			if (pKIStatusInfo != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  pKIStatusInfo :").ToString());
				pKIStatusInfo.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   pKIStatusInfo : null\n").ToString());
			if (errorCode != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  errorCode :").ToString());
				errorCode.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   errorCode : null\n").ToString());
			if (errorDetails != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  errorDetails :").ToString());
				((br.com.prinodor.asn1.ASN1SequenceOf)errorDetails).toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   errorDetails : null\n").ToString());
		}

		/// <summary>
		/// Rejects null, because the status info is the one member every encoding needs.
		/// </summary>
		public virtual ErrorMsgContent setPKIStatusInfo(asn1.PKIStatusInfo pKIStatusInfo)
		{
			if (pKIStatusInfo == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em pKIStatusInfo");
			this.pKIStatusInfo = pKIStatusInfo;
			return this;
		}
		public virtual asn1.PKIStatusInfo getPKIStatusInfo()
		{
			return pKIStatusInfo;
		}
		public virtual ErrorMsgContent setErrorCode(br.com.prinodor.asn1.ASN1Integer errorCode)
		{
			// Builds a fresh ASN1Integer from the argument's value rather than keeping the
			// argument. A null argument fails on getValue instead of clearing the field, which is
			// what removeErrorCode does.
			this.errorCode = new br.com.prinodor.asn1.ASN1Integer(errorCode.getValue());
			return this;
		}
		public virtual ErrorMsgContent setErrorCode(br.com.prinodor.math.BigInteger errorCode)
		{
			this.errorCode = new br.com.prinodor.asn1.ASN1Integer(errorCode);
			return this;
		}
		public virtual ErrorMsgContent setErrorCode(long errorCode)
		{
			this.errorCode = new br.com.prinodor.asn1.ASN1Integer(errorCode);
			return this;
		}
		public virtual br.com.prinodor.asn1.ASN1Integer getErrorCode()
		{
			return errorCode;
		}
		public virtual bool hasErrorCode()
		{
			return errorCode != null;
		}
		public virtual ErrorMsgContent removeErrorCode()
		{
			errorCode = null;
			return this;
		}
		public virtual ErrorMsgContent setErrorDetails(asn1.PKIFreeText errorDetails)
		{
			// Unlike setPKIStatusInfo, this accepts null, which has the same effect as
			// removeErrorDetails; the argument object is stored as given.
			this.errorDetails = errorDetails;
			return this;
		}
		public virtual asn1.PKIFreeText getErrorDetails()
		{
			return errorDetails;
		}
		public virtual bool hasErrorDetails()
		{
			return errorDetails != null;
		}
		public virtual ErrorMsgContent removeErrorDetails()
		{
			errorDetails = null;
			return this;
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIXCMPVisitor visitor)
		{
			visitor.visit(this);
		}
		public ErrorMsgContent()
		{
		}
	}
}
