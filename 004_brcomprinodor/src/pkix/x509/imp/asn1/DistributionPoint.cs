/*
 * Models a sequence of three optional fields: distributionPoint under context tag [0], reasons
 * under [1] and cRLIssuer under [2]. The size, encode and decode steps visit them in that order
 * and pass the same tag and flag for each: true for distributionPoint and false for the other two.
 * A null field is left out of both the size and the output. decodeContent assigns each field by
 * testing the peeked tag against the expected one.
 */
using System;
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.x509.imp.asn1
{
	public partial class DistributionPoint:ASN1Sequence
	{
		/// <summary>
		/// Context-specific tags that mark each field. They are shared by the size, encode and
		/// decode steps.
		/// </summary>
		private static readonly br.com.prinodor.asn1.Tag DISTRIBUTION_POINT_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		private static readonly br.com.prinodor.asn1.Tag REASONS_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
		private static readonly br.com.prinodor.asn1.Tag CRLISSUER_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 2);
		private DistributionPointName distributionPoint;
		private ReasonFlags reasons;
		private GeneralNames cRLIssuer;
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void  recalculateContentSize(Encoder encoder)
		{
			// The sum of the fields' full sizes, each worked out with the same tag and flag that
			// encodeContent later uses.
			int contentSize = 0;
			if (distributionPoint != null)
			{
				distributionPoint.recalculateSize(encoder, true, DISTRIBUTION_POINT_TAG);
				contentSize += distributionPoint.get_Size();
			}
			if (reasons != null)
			{
				reasons.recalculateSize(encoder, false, REASONS_TAG);
				contentSize += reasons.get_Size();
			}
			if (cRLIssuer != null)
			{
				cRLIssuer.recalculateSize(encoder, false, CRLISSUER_TAG);
				contentSize += cRLIssuer.get_Size();
			}
			set_ContentSize(contentSize);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void  encodeContent(Encoder encoder)
		{
			if (distributionPoint != null)
				distributionPoint.encode(encoder, true, DISTRIBUTION_POINT_TAG);
			if (reasons != null)
				reasons.encode(encoder, false, REASONS_TAG);
			if (cRLIssuer != null)
				cRLIssuer.encode(encoder, false, CRLISSUER_TAG);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void  decodeContent(Decoder decoder, int length)
		{
			// A negative length makes every limit test false, so only an end-of-content tag stops
			// the reading. With position 20 and length 0, the content is empty and all three
			// fields become null.
			int limit = decoder.getPosition() + length;
			if (((length >= 0) && (decoder.getPosition() >= limit)) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
			{
				distributionPoint = null;
				reasons = null;
				cRLIssuer = null;
			}
			else
			{
				// A field is read only when the next tag is its own. Otherwise it is set to null,
				// nothing is consumed, and the same tag is tested for the next field.
				if (decoder.peekTag().Equals(DISTRIBUTION_POINT_TAG))
				{
					// An existing object is reused and decoded into; a new one is made only when
					// the field is null.
					if (distributionPoint == null)
						distributionPoint = new DistributionPointName();
					distributionPoint.decode(decoder, true, DISTRIBUTION_POINT_TAG);
				}
				else
					distributionPoint = null;
				
				// After each field, the limit and end-of-content tests run again, because the
				// content may end before the later fields.
				if (((length >= 0) && (decoder.getPosition() >= limit)) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
				{
					reasons = null;
					cRLIssuer = null;
				}
				else
				{
					// Example: content holding only a [2] element fails the [0] and [1] tests,
					// leaves distributionPoint and reasons null, and fills cRLIssuer.
					if (decoder.peekTag().Equals(REASONS_TAG))
					{
						if (reasons == null)
							reasons = new ReasonFlags();
						reasons.decode(decoder, false, REASONS_TAG);
					}
					else
						reasons = null;
					
					if (((length >= 0) && (decoder.getPosition() >= limit)) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
						cRLIssuer = null;
					else
					{
						if (decoder.peekTag().Equals(CRLISSUER_TAG))
						{
							if (cRLIssuer == null)
								cRLIssuer = new GeneralNames();
							cRLIssuer.decode(decoder, false, CRLISSUER_TAG);
						}
						else
							cRLIssuer = null;
					}
				}
			}
		}
		
		public override void  toString(System.String tab, java.lang.StringBuffer sb)
		{
			// Null fields are printed as null lines, so the output always lists all three names.
			sb.append(new java.lang.StringBuffer().append(tab).append("[seq DistributionPoint : \n").ToString());
			if (distributionPoint != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  distributionPoint :").ToString());
				distributionPoint.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   distributionPoint : null\n").ToString());
			if (reasons != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  reasons :").ToString());
				reasons.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   reasons : null\n").ToString());
			if (cRLIssuer != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  cRLIssuer :").ToString());
				cRLIssuer.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   cRLIssuer : null\n").ToString());
		}
		
		/// <summary>
		/// Stores the caller's object as is. Passing null has the same effect as
		/// removeDistributionPoint.
		/// </summary>
		public virtual DistributionPoint setDistributionPoint(DistributionPointName distributionPoint)
		{
			this.distributionPoint = distributionPoint;
			return this;
		}
		
		public virtual DistributionPointName getDistributionPoint()
		{
			return distributionPoint;
		}
		
		public virtual bool hasDistributionPoint()
		{
			return distributionPoint != null;
		}
		
		public virtual DistributionPoint removeDistributionPoint()
		{
			distributionPoint = null;
			return this;
		}
		
		public virtual DistributionPoint setReasons(ReasonFlags reasons)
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
			return reasons != null;
		}
		
		public virtual DistributionPoint removeReasons()
		{
			reasons = null;
			return this;
		}
		
		public virtual DistributionPoint setCRLIssuer(GeneralNames cRLIssuer)
		{
			this.cRLIssuer = cRLIssuer;
			return this;
		}
		
		public virtual GeneralNames getCRLIssuer()
		{
			return cRLIssuer;
		}
		
		public virtual bool hasCRLIssuer()
		{
			return cRLIssuer != null;
		}
		
		public virtual DistributionPoint removeCRLIssuer()
		{
			cRLIssuer = null;
			return this;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  accept(PKIX1Implicit88Visitor visitor)
		{
			visitor.visit(this);
		}
		
		/// <summary>
		/// All three fields start null, so a new object encodes as an empty sequence.
		/// </summary>
		public DistributionPoint():base()
		{
		}
	}
}
