/*
 * Holds two optional collections, certificates under context tag [0] and revocation lists under
 * [1], and converts them to and from an ASN.1 SEQUENCE that may be empty. Sizing and encoding skip
 * any null field. Decoding treats a field as absent when the content runs out or the next tag is
 * not that field's tag, so a null field and a missing element mean the same thing. The fluent set,
 * has and remove methods manage each field independently, and the setters accept null.
 */
using System;
using br.com.prinodor.asn1;
using com.ms.vjsharp.cor;
using Sequence = br.com.prinodor.asn1.ASN1Sequence;

namespace br.com.prinodor.pkix.cms.asn1
{
	public partial class OriginatorInfo : Sequence
	{
		/// <summary>
		/// Both tags are passed with the flag false in sizing, encoding and decoding, and
		/// decodeContent compares the next tag against them, so all of these uses must match.
		/// </summary>
		private static readonly br.com.prinodor.asn1.Tag CERTS_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		private static readonly br.com.prinodor.asn1.Tag CRLS_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
		private CertificateSet certs;
		private CertificateRevocationLists crls;
		/// <summary>
		/// Sums only the fields that are present. With neither set, the content size is 0; with
		/// certs of 500 bytes and crls of 120, it is 620.
		/// </summary>
		[JavaFlags(4)]
		public override void recalculateContentSize(Encoder encoder)
		{
			int num = 0;
			if (certs != null)
			{
				certs.recalculateSize(encoder, false, CERTS_TAG);
				num += certs.get_Size();
			}
			if (crls != null)
			{
				crls.recalculateSize(encoder, false, CRLS_TAG);
				num += crls.get_Size();
			}
			set_ContentSize(num);
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		[JavaFlags(4)]
		public override void encodeContent(Encoder encoder)
		{
			if (certs != null)
			{
				certs.encode(encoder, false, CERTS_TAG);
			}
			if (crls != null)
			{
				crls.encode(encoder, false, CRLS_TAG);
			}
		}

		/// <summary>
		/// num is the absolute position where this content ends. A field is treated as absent when
		/// that position has been reached (checked only when length is not negative), when the next
		/// tag is end-of-content, or when the next tag is not the field's own. Each absent field is
		/// set to null, so older values do not survive a re-decode. For example, at position 100
		/// with length 0, num is 100, the first test short-circuits, and both fields become null
		/// without any tag peek.
		/// </summary>
		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void decodeContent(Decoder decoder, int length)
		{
			int num = decoder.getPosition() + length;
			if (((length >= 0) && (decoder.getPosition() >= num)) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
			{
				certs = null;
				crls = null;
			}
			else
			{
				bool flag = decoder.peekTag().Equals(CERTS_TAG);
				if (flag)
				{
					if (certs == null)
					{
						certs = new CertificateSet();
					}
					certs.decode(decoder, false, CERTS_TAG);
				}
				else
				{
					certs = null;
				}
				// Checked again after certs, because certs may have consumed the rest of the
				// content; when length is negative, only the end-of-content tag can end the
				// content here.
				if (((length >= 0) && (decoder.getPosition() >= num)) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
				{
					crls = null;
				}
				else
				{
					flag = decoder.peekTag().Equals(CRLS_TAG);
					if (flag)
					{
						if (crls == null)
						{
							crls = new CertificateRevocationLists();
						}
						crls.decode(decoder, false, CRLS_TAG);
					}
					else
					{
						crls = null;
					}
				}
			}
		}

		/// <summary>
		/// Prints a header and one line per field, indenting child output by two extra spaces; an
		/// absent field prints as "name : null".
		/// </summary>
		public override void toString(string tab, java.lang.StringBuffer sb)
		{
			sb.append(new java.lang.StringBuffer().append(tab).append("[seq OriginatorInfo : \n").ToString());
			if (certs != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  certs :").ToString());
				certs.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("   certs : null\n").ToString());
			}
			if (crls != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  crls :").ToString());
				crls.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("   crls : null\n").ToString());
			}
		}

		/// <summary>
		/// Accepts null, which clears certs just as removeCerts does.
		/// </summary>
		public virtual OriginatorInfo setCerts(CertificateSet certs)
		{
			this.certs = certs;
			return this;
		}

		public virtual CertificateSet getCerts() { return certs; }

		/// <summary>
		/// True exactly when certs is non-null, which is the same test sizing and encoding use to
		/// include it.
		/// </summary>
		public virtual bool hasCerts()
		{
			int result;
			if (certs == null)
			{
				result = 0;
			}
			else
			{
				result = 1;
			}
			return result != 0;
		}

		public virtual OriginatorInfo removeCerts()
		{
			certs = null;
			return this;
		}

		/// <summary>
		/// Accepts null, which clears crls just as removeCrls does.
		/// </summary>
		public virtual OriginatorInfo setCrls(CertificateRevocationLists crls)
		{
			this.crls = crls;
			return this;
		}

		public virtual CertificateRevocationLists getCrls() { return crls; }

		public virtual bool hasCrls()
		{
			int result;
			if (crls == null)
			{
				result = 0;
			}
			else
			{
				result = 1;
			}
			return result != 0;
		}

		public virtual OriginatorInfo removeCrls()
		{
			crls = null;
			return this;
		}

		/// <summary>
		/// Double dispatch to the visitor's OriginatorInfo overload; a VisitorException propagates
		/// to the caller.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(CryptographicMessageSyntaxVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
