/*
 * Identifies a key-encryption key by a required octet string plus an optional time and an optional
 * attribute, as an ASN.1 sequence. Sizing and encoding simply skip the optional fields when they
 * are null. decodeContent decides whether each optional field is present from the bytes remaining
 * and by peeking at the next tag, which it checks against the two static prototype objects.
 * hasDate, removeDate, hasOther and removeOther manage the optional fields, and their setters also
 * accept null.
 */
namespace br.com.prinodor.pkix.cms.asn1
{
	using br.com.prinodor.asn1;
	using br.com.prinodor.pkix.x509.exp.asn1;
	using br.com.prinodor.math;

	using java.io;
	using java.lang;
	using global::com.ms.vjsharp.cor;
	using System.Runtime.CompilerServices;

	public partial class KEKIdentifier : ASN1Sequence
	{
		private ASN1OctetString keyIdentifier;
		private ASN1GeneralizedTime date;
		private OtherKeyAttribute other;
		/// <summary>
		/// Prototypes used only for their hasTag check while decoding; they are never encoded or
		/// returned.
		/// </summary>
		private static readonly ASN1GeneralizedTime DATE_PROTO = new ASN1GeneralizedTime();
		private static readonly OtherKeyAttribute OTHER_PROTO = new OtherKeyAttribute();

		/// <summary>
		/// Only the key identifier is required; date and other add their sizes only when set. For
		/// example, an 18-byte identifier with a 17-byte date and no other gives 35.
		/// </summary>
		public override void recalculateContentSize(Encoder encoder)
		{
			int i = 0;
			if (keyIdentifier == null)
			{
				throw new RuntimeException("Campo keyIdentifier nao pode ser nulo");
			}
			keyIdentifier._recalculateSize(encoder);
			i += keyIdentifier.get_Size();
			if (date != null)
			{
				date._recalculateSize(encoder);
				i += date.get_Size();
			}
			if (other != null)
			{
				other._recalculateSize(encoder);
				i += other.get_Size();
			}
			set_ContentSize(i);
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public override void encodeContent(Encoder encoder)
		{
			if (keyIdentifier == null)
			{
				throw new EncodingException("Campo keyIdentifier nao pode ser nulo");
			}
			keyIdentifier._encode(encoder);
			if (date != null)
			{
				date._encode(encoder);
			}
			if (other != null)
			{
				other._encode(encoder);
			}
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void decodeContent(Decoder decoder, int length)
		{
			// End offset of this sequence's content: starting at position 100 with length 40, the
			// content ends at 140. With a negative length this value goes unused, because every
			// test against it is guarded by length >= 0.
			int i = decoder.getPosition() + length;
			if (keyIdentifier == null)
			{
				keyIdentifier = new ASN1OctetString();
			}
			keyIdentifier._decode(decoder);
			// Because && binds tighter than ||, the content is over when a known length has been
			// consumed or when an end-of-contents tag comes next. Short-circuiting means peekTag
			// is not called once a known length is used up.
			if (length >= 0 && decoder.getPosition() >= i || decoder.peekTag().Equals((object)ASN1Constants.END_OF_CONTENT_TAG))
			{
				date = null;
				other = null;
			}
			else
			{
				// Peeking does not consume the tag, so when the next element is not a date it is
				// left for the other check below.
				if (DATE_PROTO.hasTag(decoder.peekTag()))
				{
					if (date == null)
					{
						date = new ASN1GeneralizedTime();
					}
					date._decode(decoder);
				}
				else
				{
					date = null;
				}
				// Re-tested after the date, since reading it may have reached the end of the
				// content.
				if (length >= 0 && decoder.getPosition() >= i || decoder.peekTag().Equals((object)ASN1Constants.END_OF_CONTENT_TAG))
				{
					other = null;
				}
				else if (OTHER_PROTO.hasTag(decoder.peekTag()))
				{
					if (other == null)
					{
						other = new OtherKeyAttribute();
					}
					other._decode(decoder);
				}
				else
				{
					other = null;
				}
			}
		}

		public override void toString(string tab, StringBuffer sb)
		{
			sb.append(new StringBuffer().append(tab).append("[seq KEKIdentifier : \n").ToString());
			if (keyIdentifier != null)
			{
				sb.append(new StringBuffer().append(tab).append("  keyIdentifier :").ToString());
				keyIdentifier.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   keyIdentifier : null\n").ToString());
			}
			if (date != null)
			{
				sb.append(new StringBuffer().append(tab).append("  date :").ToString());
				date.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   date : null\n").ToString());
			}
			if (other != null)
			{
				sb.append(new StringBuffer().append(tab).append("  other :").ToString());
				other.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   other : null\n").ToString());
			}
		}

		public KEKIdentifier setKeyIdentifier(ASN1OctetString keyIdentifier)
		{
			if (keyIdentifier == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em keyIdentifier");
			}
			this.keyIdentifier = keyIdentifier;
			return this;
		}

		public KEKIdentifier setKeyIdentifier(sbyte[] bytes)
		{
			if (bytes == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em keyIdentifier");
			}
			keyIdentifier = new ASN1OctetString(bytes);
			return this;
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public KEKIdentifier setKeyIdentifier(ASN1Object @object)
		{
			if (@object == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em keyIdentifier");
			}
			keyIdentifier = new ASN1OctetString(@object);
			return this;
		}

		public KEKIdentifier setKeyIdentifier(ByteSource byteSource)
		{
			if (byteSource == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em keyIdentifier");
			}
			keyIdentifier = new ASN1OctetString(byteSource);
			return this;
		}

		public ASN1OctetString getKeyIdentifier()
		{
			return keyIdentifier;
		}

		/// <summary>
		/// Accepts null, which has the same effect as removeDate.
		/// </summary>
		public KEKIdentifier setDate(ASN1GeneralizedTime date)
		{
			this.date = date;
			return this;
		}

		public ASN1GeneralizedTime getDate()
		{
			return date;
		}

		public bool hasDate()
		{
			return date != null;
		}

		public KEKIdentifier removeDate()
		{
			date = null;
			return this;
		}

		/// <summary>
		/// Accepts null, which has the same effect as removeOther.
		/// </summary>
		public KEKIdentifier setOther(OtherKeyAttribute other)
		{
			this.other = other;
			return this;
		}

		public OtherKeyAttribute getOther()
		{
			return other;
		}

		public bool hasOther()
		{
			return other != null;
		}

		public KEKIdentifier removeOther()
		{
			other = null;
			return this;
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public void accept(CryptographicMessageSyntaxVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
