/*
 * Models an ASN.1 SEQUENCE holding a required TBSRequest followed by an optional Signature carried
 * under context-specific tag 0. Size calculation and encoding refuse a missing tbsRequest and
 * include the signature only when it is set. Decoding always reads tbsRequest first. It reads the
 * signature only if content remains and the next tag is 0; otherwise the signature ends up null.
 * setTbsRequest rejects null, while setOptionalSignature accepts it, which has the same effect as
 * removeOptionalSignature.
 */
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
using java.lang;

namespace br.com.prinodor.pkix.ocsp.asn1
{
	/// <remarks>
	/// Class that represents the OCSPRequest element described in
	/// the OCSP Specification.
	/// </remarks>
	public partial class OCSPRequest : ASN1Sequence
	{
		/// <summary>
		/// The same tag must be used for the signature in size, encode and decode, since decoding
		/// recognises the signature only by this tag.
		/// </summary>
		private static readonly br.com.prinodor.asn1.Tag OPTIONAL_SIGNATURE_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		private TBSRequest tbsRequest;
		private Signature optionalSignature;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never
			)]
		[Modifiers(Modifiers.Protected | Modifiers.Internal)]
		public override void recalculateContentSize(Encoder encoder)
		{
			int size = 0;
			// Size calculation fails with RuntimeException, unlike encodeContent, which throws
			// EncodingException for the same missing field.
			if (this.tbsRequest == null)
				throw new RuntimeException("Campo tbsRequest nao pode ser nulo");
			tbsRequest._recalculateSize(encoder);
			size += tbsRequest.get_Size();
			// An absent signature adds nothing, so the content size is just the TBSRequest size.
			if (this.optionalSignature != null)
			{
				optionalSignature.recalculateSize(encoder, true, OPTIONAL_SIGNATURE_TAG);
				size += optionalSignature.get_Size();
			}
			set_ContentSize(size);
		}

		/// <exception cref="br.com.prinodor.asn1.EncodingException"></exception>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never
			)]
		[Modifiers(Modifiers.Protected | Modifiers.Internal)]
		public override void encodeContent(Encoder encoder)
		{
			if (this.tbsRequest == null)
				throw new br.com.prinodor.asn1.EncodingException("Campo tbsRequest nao pode ser nulo"
					);
			// tbsRequest is written first because decodeContent reads it unconditionally before
			// looking for the tagged signature.
			tbsRequest._encode(encoder);
			if (this.optionalSignature != null)
				optionalSignature.encode(encoder, true, OPTIONAL_SIGNATURE_TAG);
		}

		/// <exception cref="br.com.prinodor.asn1.DecodingException"></exception>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never
			)]
		[Modifiers(Modifiers.Protected | Modifiers.Internal)]
		public override void decodeContent(Decoder decoder, int length)
		{
			// Computed before anything is decoded; e.g. position 40 and length 200 give end 240,
			// the point where the signature test stops.
			int end = decoder.getPosition() + length;
			if (this.tbsRequest == null)
				this.tbsRequest = new TBSRequest();
			tbsRequest._decode(decoder);
			// If the TBSRequest consumed all the content or an end-of-content tag follows, there
			// is no signature.
			if ((length >= 0 && decoder.getPosition() >= end) || decoder.peekTag().Equals(ASN1Constants
				.END_OF_CONTENT_TAG))
			{
				this.optionalSignature = null;
				return;
			}
			else
			{
				// A tag other than 0 means no signature; that tag is not consumed here.
				if (decoder.peekTag().Equals(OPTIONAL_SIGNATURE_TAG))
				{
					if (this.optionalSignature == null)
						this.optionalSignature = new Signature();
					optionalSignature.decode(decoder, true, OPTIONAL_SIGNATURE_TAG);
				}
				else
				{
					// Clears a signature left from an earlier decode when this object is reused.
					this.optionalSignature = null;
				}
			}
		}

		[Modifiers(Modifiers.Public)]
		public override void toString(string tab, StringBuffer sb)
		{
			// Prints each field as a label plus the child's text indented two spaces; null fields
			// print "null".
			sb.append(new StringBuffer().append(tab).append("[seq OCSPRequest : \n").ToString()
				);
			if (this.tbsRequest != null)
			{
				sb.append(new StringBuffer().append(tab).append("  tbsRequest :").ToString());
				this.tbsRequest.toString(new StringBuffer().append(tab).append("  ").ToString
					(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   tbsRequest : null\n").ToString
					());
			}
			if (this.optionalSignature != null)
			{
				sb.append(new StringBuffer().append(tab).append("  optionalSignature :").ToString
					());
				this.optionalSignature.toString(new StringBuffer().append(tab).append("  ").ToString
					(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   optionalSignature : null\n").ToString
					());
			}
		}

		[Modifiers(Modifiers.Public)]
		public virtual OCSPRequest setTbsRequest(TBSRequest tbsRequest)
		{
			// The required field cannot be cleared; encoding would fail without it.
			if (tbsRequest == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em tbsRequest");
			this.tbsRequest = tbsRequest;
			return this;
		}

		[Modifiers(Modifiers.Public)]
		public virtual TBSRequest getTbsRequest()
		{
			return tbsRequest;
		}

		[Modifiers(Modifiers.Public)]
		public virtual OCSPRequest setOptionalSignature(Signature optionalSignature)
		{
			// Null is accepted here and means the signature is omitted from the encoding.
			this.optionalSignature = optionalSignature;
			return this;
		}

		[Modifiers(Modifiers.Public)]
		public virtual Signature getOptionalSignature()
		{
			return optionalSignature;
		}

		[Modifiers(Modifiers.Public)]
		public virtual bool hasOptionalSignature()
		{
			return this.optionalSignature != null;
		}

		[Modifiers(Modifiers.Public)]
		public virtual OCSPRequest removeOptionalSignature()
		{
			this.optionalSignature = null;
			return this;
		}

		/// <exception cref="br.com.prinodor.asn1.VisitorException"></exception>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never
			)]
		[Modifiers(Modifiers.Public)]
		public virtual void accept(OCSPVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
