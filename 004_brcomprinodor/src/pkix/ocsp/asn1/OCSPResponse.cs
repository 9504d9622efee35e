/*
 * Models an ASN.1 SEQUENCE holding a required OCSPResponseStatus followed by an optional
 * ResponseBytes carried under context-specific tag 0. Size calculation and encoding refuse a
 * missing status and include the response bytes only when they are set. Decoding always reads the
 * status first. It reads ResponseBytes only if content remains and the next tag is 0; otherwise
 * that field is null. Every status setter builds a fresh OCSPResponseStatus from a numeric value,
 * while the ResponseBytes setter stores the given object or null.
 */
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using java.lang;

namespace br.com.prinodor.pkix.ocsp.asn1
{
	/// <remarks>
	/// Class that represents the OCSPResponse element described in
	/// the OCSP Specification.
	/// </remarks>
	public partial class OCSPResponse : ASN1Sequence
	{
		/// <summary>
		/// Used for ResponseBytes in size, encode and decode alike; decoding identifies that field
		/// only by this tag.
		/// </summary>
		private static readonly br.com.prinodor.asn1.Tag RESPONSE_BYTES_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		private OCSPResponseStatus responseStatus;
		private ResponseBytes responseBytes;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never
			)]
		[Modifiers(Modifiers.Protected | Modifiers.Internal)]
		public override void recalculateContentSize(Encoder encoder)
		{
			int size = 0;
			// A missing status makes size calculation throw RuntimeException; encodeContent throws
			// EncodingException for the same case.
			if (this.responseStatus == null)
				throw new RuntimeException("Campo responseStatus nao pode ser nulo");
			responseStatus._recalculateSize(encoder);
			size += responseStatus.get_Size();
			// When responseBytes is null, the content size is just the status size.
			if (this.responseBytes != null)
			{
				responseBytes.recalculateSize(encoder, true, RESPONSE_BYTES_TAG);
				size += responseBytes.get_Size();
			}
			set_ContentSize(size);
		}

		/// <exception cref="br.com.prinodor.asn1.EncodingException"></exception>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never
			)]
		[Modifiers(Modifiers.Protected | Modifiers.Internal)]
		public override void encodeContent(Encoder encoder)
		{
			if (this.responseStatus == null)
				throw new br.com.prinodor.asn1.EncodingException(
					"Campo responseStatus nao pode ser nulo");
			// The status goes first because decodeContent reads it unconditionally before checking
			// for the tagged field.
			responseStatus._encode(encoder);
			if (this.responseBytes != null)
				responseBytes.encode(encoder, true, RESPONSE_BYTES_TAG);
		}

		/// <exception cref="br.com.prinodor.asn1.DecodingException"></exception>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never
			)]
		[Modifiers(Modifiers.Protected | Modifiers.Internal)]
		public override void decodeContent(Decoder decoder, int length)
		{
			// e.g. position 0 and length 3 give end 3; if the status alone fills those 3 bytes,
			// responseBytes decodes as null.
			int end = decoder.getPosition() + length;
			if (this.responseStatus == null)
				this.responseStatus = new OCSPResponseStatus();
			responseStatus._decode(decoder);
			// A negative length skips the position test, leaving the end-of-content tag as the
			// only stop signal.
			if ((length >= 0 && decoder.getPosition() >= end) || decoder.peekTag().Equals(ASN1Constants
				.END_OF_CONTENT_TAG))
			{
				this.responseBytes = null;
				return;
			}
			else
			{
				// A different tag leaves responseBytes null and unconsumed.
				if (decoder.peekTag().Equals(RESPONSE_BYTES_TAG))
				{
					if (this.responseBytes == null)
						this.responseBytes = new ResponseBytes();
					responseBytes.decode(decoder, true, RESPONSE_BYTES_TAG);
				}
				else
				{
					// Clears response bytes left from an earlier decode of a reused object.
					this.responseBytes = null;
				}
			}
		}

		[Modifiers(Modifiers.Public)]
		public override void toString(string tab, StringBuffer sb)
		{
			// Prints each field as a label plus the child's text indented two spaces; null fields
			// print "null".
			sb.append(new StringBuffer().append(tab).append("[seq OCSPResponse : \n").ToString
				());
			if (this.responseStatus != null)
			{
				sb.append(new StringBuffer().append(tab).append("  responseStatus :").ToString(
					));
				this.responseStatus.toString(new StringBuffer().append(tab).append("  ").ToString
					(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   responseStatus : null\n").ToString
					());
			}
			if (this.responseBytes != null)
			{
				sb.append(new StringBuffer().append(tab).append("  responseBytes :").ToString());
				this.responseBytes.toString(new StringBuffer().append(tab).append("  ").ToString
					(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   responseBytes : null\n").ToString
					());
			}
		}

		[Modifiers(Modifiers.Public)]
		public virtual OCSPResponse setResponseStatus(ASN1Enumerated responseStatus)
		{
			if (responseStatus == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em responseStatus");
			// Only the numeric value is read, through the ASN1Integer view of the argument, and a
			// new OCSPResponseStatus is built from it, so the caller's object is not kept.
			this.responseStatus = new OCSPResponseStatus(((ASN1Integer)responseStatus).getValue
				());
			return this;
		}

		[Modifiers(Modifiers.Public)]
		public virtual OCSPResponse setResponseStatus(BigInteger responseStatus)
		{
			if (responseStatus == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em responseStatus");
			this.responseStatus = new OCSPResponseStatus(responseStatus);
			return this;
		}

		[Modifiers(Modifiers.Public)]
		public virtual OCSPResponse setResponseStatus(long responseStatus)
		{
			// No null check is needed for a long; e.g. 0 produces a status equal in value to
			// OCSPResponseStatus.SUCCESSFUL.
			this.responseStatus = new OCSPResponseStatus(responseStatus);
			return this;
		}

		[Modifiers(Modifiers.Public)]
		public virtual OCSPResponseStatus getResponseStatus()
		{
			return responseStatus;
		}

		[Modifiers(Modifiers.Public)]
		public virtual OCSPResponse setResponseBytes(ResponseBytes responseBytes)
		{
			// Stores the reference as given; null means the tagged field is left out of the
			// encoding.
			this.responseBytes = responseBytes;
			return this;
		}

		[Modifiers(Modifiers.Public)]
		public virtual ResponseBytes getResponseBytes()
		{
			return responseBytes;
		}

		[Modifiers(Modifiers.Public)]
		public virtual bool hasResponseBytes()
		{
			return this.responseBytes != null;
		}

		[Modifiers(Modifiers.Public)]
		public virtual OCSPResponse removeResponseBytes()
		{
			this.responseBytes = null;
			return this;
		}

		/// <exception cref="br.com.prinodor.asn1.VisitorException"></exception>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never
			)]
		[Modifiers(Modifiers.Public)]
		public virtual void accept(OCSPVisitor visitor)
		{
			// Double dispatch: passing this selects the visitor's OCSPResponse overload.
			visitor.visit(this);
		}
	}
}
