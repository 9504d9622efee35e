/*
 * Models a time-stamp response as an ASN.1 sequence made of a required status followed by an
 * optional token. Sizing, encoding and decoding each visit status first and the token second.
 * Decoding reads the token only when content remains and the next tag matches the token prototype,
 * and otherwise clears it.
 */
namespace br.com.prinodor.pkix.tsp.asn1
{
	using System;
	using System.Runtime;
	using br.com.prinodor.asn1;
	using br.com.prinodor.pkcs.pkcs7.asn1;
	using global::com.ms.vjsharp.cor;

	public partial class TimeStampResp : br.com.prinodor.asn1.ASN1Sequence
	{
		private PKIStatusInfo status;
		private TimeStampToken timeStampToken;
		/// <summary>
		/// Used only to test the peeked tag during decoding; it is never filled in.
		/// </summary>
		private static readonly TimeStampToken TIME_STAMP_TOKEN_PROTO = new TimeStampToken();
		[JavaFlags(4)]
		override public void recalculateContentSize(br.com.prinodor.asn1.Encoder encoder)
		{
			// Content size is the status size plus the token size when a token is present; for
			// example, 5 plus 1200 gives 1205.
			int size1 = 0;
			
			if (this.status == null)
				throw new java.lang.RuntimeException("Campo status nao pode ser nulo");
			this.status._recalculateSize(encoder);
			size1 += this.status.get_Size();
			
			if (this.timeStampToken != null) {
				this.timeStampToken._recalculateSize(encoder);
				size1 += this.timeStampToken.get_Size();
			}
			
			this.set_ContentSize(size1);
		}
		//------------------------------------------------------------------------------------
		[JavaFlags(4), JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		override public void encodeContent(br.com.prinodor.asn1.Encoder encoder)
		{
			if (this.status == null)
				throw new br.com.prinodor.asn1.EncodingException(
					"Campo status nao pode ser nulo");
			this.status._encode(encoder);
			
			if (this.timeStampToken != null)
				this.timeStampToken._encode(encoder);
		}
		//------------------------------------------------------------------------------------
		[JavaFlags(4), JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		override public void decodeContent(br.com.prinodor.asn1.Decoder decoder, int length)
		{
			// Absolute end of this sequence's content; a status-only response stops here.
			int end = decoder.getPosition() + length;
			
			
			if (this.status == null)
				this.status = new PKIStatusInfo();
			this.status._decode(decoder);
			
			
			// Once the status uses up all the content, any token left from earlier use is cleared.
			if (decoder.getPosition() >= end) {
				this.timeStampToken = null;
				return;
			}
			
			
			// A following element whose tag differs from the token's is not consumed, and the
			// token is set to null.
			if (TIME_STAMP_TOKEN_PROTO.hasTag(decoder.peekTag()))
			{
				if (this.timeStampToken == null)
					this.timeStampToken = new TimeStampToken();
				this.timeStampToken._decode(decoder);
			} 
			else this.timeStampToken = null;
		}
		//------------------------------------------------------------------------------------
		override public void toString(System.String tab, java.lang.StringBuffer sb)
		{
			sb.append(new java.lang.StringBuffer().append(tab).append("[seq TimeStampResp : \n").ToString());
			
			if (this.status != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  status :").ToString());
				status.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   status : null\n").ToString());
			
			if (this.timeStampToken != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  timeStampToken :").ToString());
				timeStampToken.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   timeStampToken : null\n").ToString());
		}
		//------------------------------------------------------------------------------------
		//    Acessores, modificadores, etc.
		virtual public TimeStampResp setStatus(PKIStatusInfo status)
		{
			// Status is required, because sizing and encoding throw when it is null.
			if ((System.Object) status == null)
				throw new java.lang.IllegalArgumentException(
					"Valor nulo nao aceito em status");
			this.status = status;
			return this;
		}
		
		virtual public PKIStatusInfo getStatus()
		{
			return this.status;
		}
		//------------------------------------------------------------------------------------
		virtual public TimeStampResp setTimeStampToken(TimeStampToken timeStampToken)
		{
			// Passing null has the same effect as removeTimeStampToken.
			this.timeStampToken = timeStampToken;
			return this;
		}
		
		virtual public TimeStampToken getTimeStampToken()
		{
			return this.timeStampToken;
		}
		
		virtual public bool hasTimeStampToken()
		{
			int isSet;
			if (this.timeStampToken == null)
				isSet = 0;
			else
				isSet = 1;
			return (isSet != 0);
		}
		
		virtual public TimeStampResp removeTimeStampToken()
		{
			this.timeStampToken = null;
			return this;
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]		
		virtual public void accept(PKIXTSPVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
