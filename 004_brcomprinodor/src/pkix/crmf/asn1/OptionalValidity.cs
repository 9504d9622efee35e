/*
 * Holds an optional validity window as a sequence of two optional times: notBefore under context
 * tag 0 and notAfter under tag 1. Either time may be absent. The size, encode and decode methods
 * visit the fields in that order and pass true as the flag with each tag, where the sibling
 * sequences here pass false. Decoding treats the end of the content, whether reached by a defined
 * length or marked by an end-of-content tag, as meaning the remaining fields are absent.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.crmf.asn1
{
	public partial class  OptionalValidity : ASN1Sequence
	{
		private static readonly br.com.prinodor.asn1.Tag NOT_BEFORE_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		private static readonly br.com.prinodor.asn1.Tag NOT_AFTER_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
		private Time notBefore;
		private Time notAfter;
		public override void  recalculateContentSize( Encoder encoder)
		{
			int contentSize = 0;
			if ( notBefore != null)
			{
				notBefore.recalculateSize(encoder, true, NOT_BEFORE_TAG);
				contentSize += notBefore.get_Size();
			}
			if ( notAfter != null)
			{
				notAfter.recalculateSize(encoder, true, NOT_AFTER_TAG);
				contentSize += notAfter.get_Size();
			}
			set_ContentSize(contentSize);
		}

		public override void  encodeContent(Encoder encoder) //throws EncodingException
		{
			if ( notBefore != null)
			notBefore.encode(encoder, true, NOT_BEFORE_TAG);
			if ( notAfter != null)
			notAfter.encode(encoder, true, NOT_AFTER_TAG);
		}

		/// <summary>
		/// contentEnd only counts when length is nonnegative; otherwise an end-of-content tag ends
		/// the content. Example: at position 20 with length 0, contentEnd is 20, so both fields are
		/// cleared without peeking at a tag.
		/// </summary>
		public override void  decodeContent(Decoder decoder, int length) //throws DecodingException
		{
			int contentEnd = decoder.getPosition() + length; // used when length is defined
			if ( length >= 0 && decoder.getPosition() >= contentEnd
			|| decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
			{
				notBefore = null;
				notAfter = null;
			}
			else
			{
				if ( decoder.peekTag().Equals(NOT_BEFORE_TAG))
				{
					if ( notBefore == null)
					notBefore = new Time();
					notBefore.decode(decoder, true, NOT_BEFORE_TAG);
				}
				else
					notBefore = null;
				// The end check repeats after notBefore because a sequence holding only notBefore
				// ends here, and the following tag must not be taken for notAfter.
				if ( length >= 0 && decoder.getPosition() >= contentEnd
				||  decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
				notAfter = null;
				else
				if ( decoder.peekTag().Equals(NOT_AFTER_TAG))
				{
					if ( notAfter == null)
					notAfter = new Time();
					notAfter.decode(decoder, true, NOT_AFTER_TAG);
				}
				else
					notAfter = null;
			}
		}

		/// <summary>
		/// Absent times print as null, in field order.
		/// </summary>
		public override void  toString(string tab, java.lang.StringBuffer sb)
		{
			sb.append(tab + "[seq OptionalValidity : " + "\n");
			if ( notBefore != null)
			{
				sb.append(tab + "  notBefore :");
				notBefore.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   notBefore : null" + "\n");
			if ( notAfter != null)
			{
				sb.append(tab + "  notAfter :");
				notAfter.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   notAfter : null" + "\n");
		}

		/// <summary>
		/// Setters accept null, which makes the field absent just as the remove methods do.
		/// </summary>
		public virtual OptionalValidity  setNotBefore(Time notBefore)
		{
			this.notBefore = notBefore;
			return this;
		}

		public virtual Time  getNotBefore()
		{
			return notBefore;
		}

		public virtual bool  hasNotBefore()
		{
			return notBefore != null?true:false;
		}

		public virtual OptionalValidity  removeNotBefore()
		{
			notBefore = null;
			return this;
		}

		public virtual OptionalValidity  setNotAfter(Time notAfter)
		{
			this.notAfter = notAfter;
			return this;
		}

		public virtual Time  getNotAfter()
		{
			return notAfter;
		}

		public virtual bool  hasNotAfter()
		{
			return notAfter != null?true:false;
		}

		public virtual OptionalValidity  removeNotAfter()
		{
			notAfter = null;
			return this;
		}

		public virtual void  accept(PKIXCRMFVisitor visitor) //throws VisitorException
		{
			visitor.visit(this);
		}

	}
}
