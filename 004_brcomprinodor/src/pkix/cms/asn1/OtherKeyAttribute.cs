/*
 * Maps a sequence of a required object identifier followed by an optional value of any type, with
 * encoding, decoding, text dump and chaining setters. Sizing and encoding include keyAttr only
 * when it is non-null. Decoding decides whether the optional element is present from the remaining
 * length, an end-of-content tag, or whether the next tag is one KEY_ATTR_PROTO accepts. Several
 * setKeyAttrId overloads accept an identifier in different forms, and each stores a newly built
 * ASN1ObjectIdentifier.
 */
namespace br.com.prinodor.pkix.cms.asn1
{
	using System;
	using System.Runtime.CompilerServices;
	using global::com.ms.vjsharp.cor;
	using ASN1Decoder = br.com.prinodor.asn1.Decoder;
	using ASN1DecodingException = br.com.prinodor.asn1.DecodingException;
	using ASN1Encoder = br.com.prinodor.asn1.Encoder;
	using ASN1EncodingException = br.com.prinodor.asn1.EncodingException;
	using ASN1Object = br.com.prinodor.asn1.ASN1Object;
	using ASN1ObjectIdentifier = br.com.prinodor.asn1.ASN1ObjectIdentifier;
	using ASN1OctetString = br.com.prinodor.asn1.ASN1OctetString;
	using ASN1Sequence = br.com.prinodor.asn1.ASN1Sequence;
	using ASN1SequenceOf = br.com.prinodor.asn1.ASN1SequenceOf;
	using ASN1Set = br.com.prinodor.asn1.ASN1Set;
	using ASN1SetOf = br.com.prinodor.asn1.ASN1SetOf;
	using ASN1VisitorException = br.com.prinodor.asn1.VisitorException;

	using br.com.prinodor.asn1;

	public partial class OtherKeyAttribute : ASN1Sequence
	{
		private ASN1ObjectIdentifier keyAttrId;
		private ASN1Any keyAttr;
		/// <summary>
		/// Shared prototype used only to test whether a peeked tag can start the optional keyAttr
		/// element. It is never decoded into.
		/// </summary>
		private static readonly ASN1Any KEY_ATTR_PROTO = new ASN1Any();
		
		/// <summary>
		/// keyAttrId is mandatory and always counted. keyAttr adds its size only when present, so
		/// an absent optional element adds zero bytes.
		/// </summary>
		public override void recalculateContentSize(ASN1Encoder encoder)
		{
			int size = 0;
			if (this.keyAttrId == null)
				throw new java.lang.RuntimeException("Campo keyAttrId nao pode ser nulo");
			this.keyAttrId._recalculateSize(encoder);

			size += this.keyAttrId.get_Size();
			if (this.keyAttr != null)
			{
				this.keyAttr._recalculateSize(encoder);

				size += this.keyAttr.get_Size();
			}

			set_ContentSize(size);
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public override void encodeContent(ASN1Encoder encoder)
		{
			if (this.keyAttrId == null)
				throw new ASN1EncodingException("Campo keyAttrId nao pode ser nulo");
			this.keyAttrId._encode(encoder);

			if (this.keyAttr != null)
				this.keyAttr._encode(encoder);
		}

		/// <summary>
		/// The length parameter decides how the end of the content is detected, because keyAttr is
		/// optional.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void decodeContent(ASN1Decoder decoder, int length)
		{
			// Absolute decoder position where this content ends for a definite length. For
			// example, position 10 with length 6 gives 16.
			int endPosition = decoder.getPosition() + length;

			if (this.keyAttrId == null)
				this.keyAttrId = new ASN1ObjectIdentifier();
			this.keyAttrId._decode(decoder);

			// keyAttr is absent in any of these cases: the identifier consumed all of a
			// non-negative length (in the example, position reaches 16), or the next tag is the
			// end-of-content marker. With a negative length, only the marker or a tag mismatch can
			// end it.
			if ((length >= 0 && decoder.getPosition() >= endPosition) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
			{
				keyAttr = null;
			}
			else if (KEY_ATTR_PROTO.hasTag(decoder.peekTag()))
			{
				// Reuses an existing ASN1Any when there is one, otherwise creates it, then decodes
				// the element.
				if (this.keyAttr == null)
					this.keyAttr = new ASN1Any();
				this.keyAttr._decode(decoder);
			}
			else
			{
				// The next tag belongs to something else, so it is left unread for the enclosing
				// structure and the optional field is cleared.
				this.keyAttr = null;
			}
		}

		public override void toString(string tab, java.lang.StringBuffer sb)
		{
			sb.append(new java.lang.StringBuffer().append(tab).append("[seq OtherKeyAttribute : \n").ToString());
			if (this.keyAttrId != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  keyAttrId :").ToString());
				this.keyAttrId.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   keyAttrId : null\n").ToString());
			if (this.keyAttr != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  keyAttr :").ToString());
				this.keyAttr.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   keyAttr : null\n").ToString());
		}

		/// <summary>
		/// Stores a fresh ASN1ObjectIdentifier built from the argument's ID rather than the
		/// argument object itself.
		/// </summary>
		public new virtual OtherKeyAttribute setKeyAttrId(ASN1ObjectIdentifier keyAttrId)
		{
			if (keyAttrId == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em keyAttrId");

			this.keyAttrId = new ASN1ObjectIdentifier(keyAttrId.getID());
			return this;
		}

		/// <summary>
		/// The overloads below build the identifier from an int array, a prefix plus an int array,
		/// a string, or a prefix plus a string. Each rejects a null argument with
		/// IllegalArgumentException. The string forms declare NumberFormatException for unparsable
		/// text.
		/// </summary>
		public new virtual OtherKeyAttribute setKeyAttrId(int[] oid)
		{
			if (oid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em keyAttrId");

			this.keyAttrId = new ASN1ObjectIdentifier(oid);
			return this;
		}

		public new virtual OtherKeyAttribute setKeyAttrId(ASN1ObjectIdentifier prefix, int[] oid)
		{
			if ((prefix == null) || (oid == null))
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em keyAttrId");

			this.keyAttrId = new ASN1ObjectIdentifier(prefix, oid);
			return this;
		}

		[JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		public new virtual OtherKeyAttribute setKeyAttrId(string oid)
		{
			if (oid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em keyAttrId");

			this.keyAttrId = new ASN1ObjectIdentifier(oid);
			return this;
		}

		[JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		public new virtual OtherKeyAttribute setKeyAttrId(ASN1ObjectIdentifier prefix, string oid)
		{
			if ((prefix == null) || (oid == null))
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em keyAttrId");

			this.keyAttrId = new ASN1ObjectIdentifier(prefix, oid);
			return this;
		}

		public new virtual ASN1ObjectIdentifier getKeyAttrId()
		{
			return keyAttrId;
		}

		/// <summary>
		/// Wraps the given value in a new ASN1Any instead of storing it directly. The ASN1Object
		/// overload may raise EncodingException while wrapping.
		/// </summary>
		public new virtual OtherKeyAttribute setKeyAttr(ASN1Any keyAttr)
		{
			this.keyAttr = new ASN1Any(keyAttr);
			return this;
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public new virtual OtherKeyAttribute setKeyAttr(ASN1Object keyAttr)
		{
			this.keyAttr = new ASN1Any(keyAttr);
			return this;
		}

		public new virtual ASN1Any getKeyAttr()
		{
			return keyAttr;
		}

		/// <summary>
		/// Returns true only if keyAttr is set; removeKeyAttr makes it false again.
		/// </summary>
		public new virtual bool hasKeyAttr()
		{
			return keyAttr != null;
		}

		public new virtual OtherKeyAttribute removeKeyAttr()
		{
			this.keyAttr = null;
			return this;
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(CryptographicMessageSyntaxVisitor visitor)
		{
			visitor.visit(this);
		}


		
	}
}
