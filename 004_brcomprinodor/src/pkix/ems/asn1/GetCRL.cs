/*
 * Holds a sequence with one required issuer name followed by three optional parts: a general name,
 * a generalized time and reason flags. Sizing and encoding always include issuerName and skip any
 * optional field that is null. Decoding reads issuerName, then, for each optional field in turn,
 * peeks at the next tag and decodes the field only when its prototype accepts that tag. Decoding
 * stops early once the content is used up. Optional fields can be set, tested and removed, with
 * null meaning absent.
 */
using System;
using com.ms.vjsharp.cor;
using java.lang;

using br.com.prinodor.asn1;
using GeneralName = br.com.prinodor.pkix.x509.imp.asn1.GeneralName;
using Name = br.com.prinodor.pkix.x509.exp.asn1.Name;
using ReasonFlags = br.com.prinodor.pkix.x509.imp.asn1.ReasonFlags;

namespace br.com.prinodor.pkix.ems.asn1
{
	public partial class GetCRL : ASN1Sequence
	{
		private Name issuerName;
		private GeneralName cRLName;
		private ASN1GeneralizedTime time;
		private ReasonFlags reasons;
		/// <summary>
		/// Shared prototypes used only to test whether the next peeked tag belongs to an optional
		/// field; nothing is decoded into them.
		/// </summary>
		private static readonly GeneralName CRLNAME_PROTO = new GeneralName();
		private static readonly ASN1GeneralizedTime TIME_PROTO = new ASN1GeneralizedTime();
		private static readonly ReasonFlags REASONS_PROTO = new ReasonFlags();

		[JavaFlags(4)]
		public override void recalculateContentSize(Encoder encoder)
		{
			// Absent optional fields add nothing to the size. For example, a 60-byte issuerName
			// plus a 17-byte time gives 77 when cRLName and reasons are null.
			int num = 0;
			if (issuerName == null)
			{
				throw new RuntimeException("Campo issuerName nao pode ser nulo");
			}
			((ASN1Object)issuerName)._recalculateSize(encoder);
			num += ((ASN1Object)issuerName).get_Size();
			if (cRLName != null)
			{
				((ASN1Object)cRLName)._recalculateSize(encoder);
				num += ((ASN1Object)cRLName).get_Size();
			}
			if (time != null)
			{
				((ASN1Object)time)._recalculateSize(encoder);
				num += ((ASN1Object)time).get_Size();
			}
			if (reasons != null)
			{
				((ASN1Object)reasons)._recalculateSize(encoder);
				num += ((ASN1Object)reasons).get_Size();
			}
			((ASN1Object)this).set_ContentSize(num);
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		[JavaFlags(4)]
		public override void encodeContent(Encoder encoder)
		{
			if (issuerName == null)
			{
				throw new EncodingException("Campo issuerName nao pode ser nulo");
			}
			((ASN1Object)issuerName)._encode(encoder);
			// Optional fields are written only when set, in the fixed order cRLName, time,
			// reasons. decodeContent relies on that order when matching tags.
			if (cRLName != null)
			{
				((ASN1Object)cRLName)._encode(encoder);
			}
			if (time != null)
			{
				((ASN1Object)time)._encode(encoder);
			}
			if (reasons != null)
			{
				((ASN1Object)reasons)._encode(encoder);
			}
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		[JavaFlags(4)]
		public override void decodeContent(Decoder decoder, int length)
		{
			// End position of this sequence's content; for example, position 100 with length 80
			// gives 180. It only counts when length is non-negative; otherwise only an
			// end-of-contents tag ends the sequence early.
			int num = decoder.getPosition() + length;
			if (issuerName == null)
			{
				issuerName = new Name();
			}
			((ASN1Object)issuerName)._decode(decoder);
			// Once the content is used up, every remaining optional field is cleared so no value
			// from an earlier decode survives, and decoding stops.
			if ((length >= 0 && decoder.getPosition() >= num) || decoder.peekTag().Equals((object)ASN1Constants.END_OF_CONTENT_TAG))
			{
				cRLName = null;
				time = null;
				reasons = null;
				return;
			}
			// The tag is only peeked, so on a mismatch cRLName is cleared and the same tag is
			// tried against time and then reasons. For example, a GeneralizedTime tag here leaves
			// cRLName null and is then decoded as time.
			if (((ASN1Choice)CRLNAME_PROTO).hasTag(decoder.peekTag()))
			{
				if (cRLName == null)
				{
					cRLName = new GeneralName();
				}
				((ASN1Object)cRLName)._decode(decoder);
			}
			else
			{
				cRLName = null;
			}
			if ((length >= 0 && decoder.getPosition() >= num) || decoder.peekTag().Equals((object)ASN1Constants.END_OF_CONTENT_TAG))
			{
				time = null;
				reasons = null;
				return;
			}
			if (((ASN1Object)TIME_PROTO).hasTag(decoder.peekTag()))
			{
				if (time == null)
				{
					time = new ASN1GeneralizedTime();
				}
				((ASN1Object)time)._decode(decoder);
			}
			else
			{
				time = null;
			}
			if ((length >= 0 && decoder.getPosition() >= num) || decoder.peekTag().Equals((object)ASN1Constants.END_OF_CONTENT_TAG))
			{
				reasons = null;
				return;
			}
			// Reasons is the last optional field this method checks, and nothing after it is read
			// here.
			if (((ASN1Object)REASONS_PROTO).hasTag(decoder.peekTag()))
			{
				if (reasons == null)
				{
					reasons = new ReasonFlags();
				}
				((ASN1Object)reasons)._decode(decoder);
			}
			else
			{
				reasons = null;
			}
		}

		public override void toString(string tab, StringBuffer sb)
		{
			// Fields print in wire order with a two-space deeper indent. An absent optional field
			// prints a "null" line just like a missing required one.
			sb.append(new StringBuffer().append(tab).append("[seq GetCRL : \n").ToString());
			if (issuerName != null)
			{
				sb.append(new StringBuffer().append(tab).append("  issuerName :").ToString());
				issuerName.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   issuerName : null\n").ToString());
			}
			if (cRLName != null)
			{
				sb.append(new StringBuffer().append(tab).append("  cRLName :").ToString());
				cRLName.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   cRLName : null\n").ToString());
			}
			if (time != null)
			{
				sb.append(new StringBuffer().append(tab).append("  time :").ToString());
				time.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   time : null\n").ToString());
			}
			if (reasons != null)
			{
				sb.append(new StringBuffer().append(tab).append("  reasons :").ToString());
				reasons.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   reasons : null\n").ToString());
			}
		}

		public virtual GetCRL setIssuerName(Name issuerName)
		{
			if (issuerName == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em issuerName");
			}
			this.issuerName = issuerName;
			return this;
		}

		public virtual Name getIssuerName()
		{
			return issuerName;
		}

		/// <summary>
		/// Null is accepted here and means absent, the same as removeCRLName; sizing and encoding
		/// then leave the field out. The same holds for setTime and setReasons.
		/// </summary>
		public virtual GetCRL setCRLName(GeneralName cRLName)
		{
			this.cRLName = cRLName;
			return this;
		}

		public virtual GeneralName getCRLName()
		{
			return cRLName;
		}

		public virtual bool hasCRLName()
		{
			// The result is true exactly when cRLName is set; hasTime and hasReasons follow the
			// same pattern.
			int result;
			if (cRLName == null)
			{
				result = 0;
			}
			else
			{
				result = 1;
			}
			return result != 0;
		}

		public virtual GetCRL removeCRLName()
		{
			cRLName = null;
			return this;
		}

		public virtual GetCRL setTime(ASN1GeneralizedTime time)
		{
			this.time = time;
			return this;
		}

		public virtual ASN1GeneralizedTime getTime()
		{
			return time;
		}

		public virtual bool hasTime()
		{
			int result;
			if (time == null)
			{
				result = 0;
			}
			else
			{
				result = 1;
			}
			return result != 0;
		}

		public virtual GetCRL removeTime()
		{
			time = null;
			return this;
		}

		public virtual GetCRL setReasons(ReasonFlags reasons)
		{
			this.reasons = reasons;
			return this;
		}

		public virtual ReasonFlags getReasons()
		{
			return reasons;
		}

		public virtual bool hasReasons()
		{
			int result;
			if (reasons == null)
			{
				result = 0;
			}
			else
			{
				result = 1;
			}
			return result != 0;
		}

		public virtual GetCRL removeReasons()
		{
			reasons = null;
			return this;
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(EnrollmentMessageSyntaxVisitor visitor)
		{
			visitor.visit(this);
		}

		public GetCRL()
		{
		}
	}
}
