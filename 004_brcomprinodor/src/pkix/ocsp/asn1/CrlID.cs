/*
 * Models an ASN.1 SEQUENCE whose three components are all optional, each marked by its own
 * context-specific tag: a URL string, an integer number and a generalized time. Size calculation
 * and encoding skip null fields. Decoding walks the fields in order and stops early when the
 * content length is used up or an end-of-content tag appears. It also peeks at the next tag to
 * decide whether each field is present, and any field not found is set to null. The string and
 * time setters accept null to clear a field, and the remove methods do the same explicitly.
 */
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using java.lang;

namespace br.com.prinodor.pkix.ocsp.asn1
{
	/// <remarks>
	/// Class that represents the CrlID element described in
	/// the OCSP Specification.
	/// </remarks>
	public partial class CrlID : ASN1Sequence
	{
/// <summary>
/// These three tags mark each optional field on the wire; size, encode and decode must use the same
/// tag per field for the output to decode back correctly.
/// </summary>
private static readonly br.com.prinodor.asn1.Tag CRL_URL_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
private static readonly br.com.prinodor.asn1.Tag CRL_NUM_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
private static readonly br.com.prinodor.asn1.Tag CRL_TIME_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 2);
private ASN1IA5String crlUrl;
private ASN1Integer crlNum;
private ASN1GeneralizedTime crlTime;
[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		[Modifiers(Modifiers.Protected | Modifiers.Internal)]
		public override void recalculateContentSize(Encoder encoder)
		{
			int size = 0;
			if (this.crlUrl != null)
			{
				// The same flag and tag are passed here as in encodeContent, so the computed size
				// matches the bytes actually written.
				crlUrl.recalculateSize(encoder, true, CRL_URL_TAG);
				size += crlUrl.get_Size();
			}
			if (this.crlNum != null)
			{
				crlNum.recalculateSize(encoder, true, CRL_NUM_TAG);
				size += crlNum.get_Size();
			}
			if (this.crlTime != null)
			{
				crlTime.recalculateSize(encoder, true, CRL_TIME_TAG);
				size += crlTime.get_Size();
			}
			// An empty sequence with all three fields null yields a content size of 0.
			set_ContentSize(size);
		}

/// <exception cref="br.com.prinodor.asn1.EncodingException"></exception>
[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		[Modifiers(Modifiers.Protected | Modifiers.Internal)]
		public override void encodeContent(Encoder encoder)
		{
			// The order URL, number, time must match decodeContent, which expects tags 0, 1 and 2
			// in that sequence.
			if (this.crlUrl != null)
				crlUrl.encode(encoder, true, CRL_URL_TAG);
			if (this.crlNum != null)
				crlNum.encode(encoder, true, CRL_NUM_TAG);
			if (this.crlTime != null)
				crlTime.encode(encoder, true, CRL_TIME_TAG);
		}

/// <exception cref="br.com.prinodor.asn1.DecodingException"></exception>
[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		[Modifiers(Modifiers.Protected | Modifiers.Internal)]
		public override void decodeContent(Decoder decoder, int length)
		{
			// end marks where this content stops; e.g. position 10 and length 6 give end 16. A
			// negative length makes the position test false, leaving the end-of-content tag as the
			// only stop signal.
			int end = decoder.getPosition() + length;
			// Empty content means every field is absent.
			if ((length >= 0 && decoder.getPosition() >= end) || decoder.peekTag().Equals(ASN1Constants
				.END_OF_CONTENT_TAG))
			{
				this.crlUrl = null;
				this.crlNum = null;
				this.crlTime = null;
				return;
			}
			// A different tag means the URL is absent, and that tag is left unconsumed for the
			// next field check.
			if (decoder.peekTag().Equals(CRL_URL_TAG))
			{
				if (this.crlUrl == null)
					this.crlUrl = new ASN1IA5String();
				crlUrl.decode(decoder, true, CRL_URL_TAG);
			}
			else
			{
				// Clears any value left from a previous decode of a reused object.
				this.crlUrl = null;
			}
			// Checked again after each field, so content that ends early nulls the remaining
			// fields.
			if ((length >= 0 && decoder.getPosition() >= end) || decoder.peekTag().Equals(ASN1Constants
				.END_OF_CONTENT_TAG))
			{
				this.crlNum = null;
				this.crlTime = null;
				return;
			}
			if (decoder.peekTag().Equals(CRL_NUM_TAG))
			{
				if (this.crlNum == null)
					this.crlNum = new ASN1Integer();
				crlNum.decode(decoder, true, CRL_NUM_TAG);
			}
			else
			{
				this.crlNum = null;
			}
			if ((length >= 0 && decoder.getPosition() >= end) || decoder.peekTag().Equals(ASN1Constants
				.END_OF_CONTENT_TAG))
			{
				this.crlTime = null;
				return;
			}
			else
			{
				// Any tag other than 2 leaves crlTime null without consuming it.
				if (decoder.peekTag().Equals(CRL_TIME_TAG))
				{
					if (this.crlTime == null)
						this.crlTime = new ASN1GeneralizedTime();
					crlTime.decode(decoder, true, CRL_TIME_TAG);
				}
				else
				{
					this.crlTime = null;
				}
			}
		}

		[Modifiers(Modifiers.Public)]
		public override void toString(string tab, StringBuffer sb)
		{
			// Prints each field as a label plus the child's text indented two spaces; null fields
			// print "null".
			sb.append(new StringBuffer().append(tab).append("[seq CrlID : \n").ToString());
			if (this.crlUrl != null)
			{
				sb.append(new StringBuffer().append(tab).append("  crlUrl :").ToString());
				this.crlUrl.toString(new StringBuffer().append(tab).append("  ").ToString(
					), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   crlUrl : null\n").ToString());
			}
			if (this.crlNum != null)
			{
				sb.append(new StringBuffer().append(tab).append("  crlNum :").ToString());
				this.crlNum.toString(new StringBuffer().append(tab).append("  ").ToString
					(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   crlNum : null\n").ToString());
			}
			if (this.crlTime != null)
			{
				sb.append(new StringBuffer().append(tab).append("  crlTime :").ToString());
				this.crlTime.toString(new StringBuffer().append(tab).append("  ").ToString
					(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   crlTime : null\n").ToString()
					);
			}
		}

		[Modifiers(Modifiers.Public)]
		public virtual CrlID setCrlUrl(string crlUrl)
		{
			// A null string clears the URL, the same as removeCrlUrl.
			this.crlUrl = crlUrl == null ? null : new ASN1IA5String(crlUrl);
			return this;
		}

		[Modifiers(Modifiers.Public)]
		public virtual ASN1IA5String getCrlUrl()
		{
			return this.crlUrl;
		}

		[Modifiers(Modifiers.Public)]
		public virtual bool hasCrlUrl()
		{
			return this.crlUrl != null;
		}

		[Modifiers(Modifiers.Public)]
		public virtual CrlID removeCrlUrl()
		{
			this.crlUrl = null;
			return this;
		}

		[Modifiers(Modifiers.Public)]
		public virtual CrlID setCrlNum(ASN1Integer crlNum)
		{
			// Copies only the value into a new ASN1Integer, so the caller's object is not kept.
			this.crlNum = new ASN1Integer(crlNum.getValue());
			return this;
		}

		[Modifiers(Modifiers.Public)]
		public virtual CrlID setCrlNum(BigInteger crlNum)
		{
			this.crlNum = new ASN1Integer(crlNum);
			return this;
		}

		[Modifiers(Modifiers.Public)]
		public virtual CrlID setCrlNum(long crlNum)
		{
			this.crlNum = new ASN1Integer(crlNum);
			return this;
		}

		[Modifiers(Modifiers.Public)]
		public virtual ASN1Integer getCrlNum()
		{
			return this.crlNum;
		}

		[Modifiers(Modifiers.Public)]
		public virtual bool hasCrlNum()
		{
			return this.crlNum != null;
		}

		[Modifiers(Modifiers.Public)]
		public virtual CrlID removeCrlNum()
		{
			this.crlNum = null;
			return this;
		}

		[Modifiers(Modifiers.Public)]
		public virtual CrlID setCrlTime(ASN1GeneralizedTime crlTime)
		{
			// Stores the reference as given; null clears the field.
			this.crlTime = crlTime;
			return this;
		}

		[Modifiers(Modifiers.Public)]
		public virtual ASN1GeneralizedTime getCrlTime()
		{
			return this.crlTime;
		}

		[Modifiers(Modifiers.Public)]
		public virtual bool hasCrlTime()
		{
			return this.crlTime != null;
		}

		[Modifiers(Modifiers.Public)]
		public virtual CrlID removeCrlTime()
		{
			this.crlTime = null;
			return this;
		}

/// <exception cref="br.com.prinodor.asn1.VisitorException"></exception>
[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		[Modifiers(Modifiers.Public)]
		public virtual void accept(OCSPVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
