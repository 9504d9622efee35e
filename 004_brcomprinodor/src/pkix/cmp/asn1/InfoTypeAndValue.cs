/*
 * Holds and encodes a sequence of a required object identifier, infoType, followed by an optional
 * value of any type, infoValue. Size recalculation and encoding emit infoType, then infoValue only
 * when it is present, while decoding reads the identifier and then decides from the next tag
 * whether a value follows. The setInfoType overloads each build a new identifier from an existing
 * one, an arc array, a string, or a prefix plus arcs, and they reject null input. The setInfoValue
 * overloads wrap their argument in a new ASN1Any.
 */
using System;

namespace br.com.prinodor.pkix.cmp.asn1
{
	public class InfoTypeAndValue : br.com.prinodor.asn1.ASN1Sequence
	{
		private br.com.prinodor.asn1.ASN1ObjectIdentifier infoType;
		private br.com.prinodor.asn1.ASN1Any infoValue;
		/// <summary>
		/// Prototype used only to test whether a peeked tag can start an infoValue.
		/// </summary>
		private static readonly br.com.prinodor.asn1.ASN1Any INFO_VALUE_PROTO = new br.com.prinodor.asn1.ASN1Any();
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void recalculateContentSize(br.com.prinodor.asn1.Encoder encoder)
		{
			// Content size is infoType's full size plus infoValue's if present; e.g. an 11-byte
			// identifier alone gives 11.
			int size = 0;
			if (infoType == null)
				throw new java.lang.RuntimeException("Campo infoType nao pode ser nulo");
			infoType._recalculateSize(encoder);
			size += infoType.get_Size();
			if (infoValue != null)
			{
				infoValue._recalculateSize(encoder);
				size += infoValue.get_Size();
			}
			set_ContentSize(size);
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public override void encodeContent(br.com.prinodor.asn1.Encoder encoder)
		{
			if (infoType == null)
				throw new br.com.prinodor.asn1.EncodingException("Campo infoType nao pode ser nulo");
			infoType._encode(encoder);
			if (infoValue != null)
				infoValue._encode(encoder);
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void decodeContent(br.com.prinodor.asn1.Decoder decoder, int length)
		{
			int end;
			// end is where this content stops; e.g. length 20 at position 40 gives 60, and an
			// identifier reaching 60 leaves no room for a value.
			end = decoder.getPosition() + length;
			if (infoType == null)
				infoType = new br.com.prinodor.asn1.ASN1ObjectIdentifier();
			infoType._decode(decoder);
			// A negative length skips the position test, so then only an end-of-contents tag marks
			// the value as absent. Clearing the field drops any value from an earlier decode.
			if (((length >= 0)
				&& (decoder.getPosition() >= end))
				|| decoder.peekTag().Equals(br.com.prinodor.asn1.ASN1Constants.END_OF_CONTENT_TAG))
				infoValue = null;
			else if (INFO_VALUE_PROTO.hasTag(decoder.peekTag()))
			{
				// An existing ASN1Any is decoded into rather than replaced.
				if (infoValue == null)
					infoValue = new br.com.prinodor.asn1.ASN1Any();
				infoValue._decode(decoder);
			}
			else
				infoValue = null;
		}

		public override void toString(String tab, java.lang.StringBuffer sb)
		{
			sb.append(new java.lang.StringBuffer().append(tab).append("[seq InfoTypeAndValue : \n").ToString());
			if (infoType != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  infoType :").ToString());
				infoType.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   infoType : null\n").ToString());
			if (infoValue != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  infoValue :").ToString());
				infoValue.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   infoValue : null\n").ToString());
		}

		public virtual InfoTypeAndValue setInfoType(br.com.prinodor.asn1.ASN1ObjectIdentifier infoType)
		{
			if (infoType == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em infoType");
			// Stores a new identifier built from the argument's getID() rather than the argument
			// object.
			this.infoType = new br.com.prinodor.asn1.ASN1ObjectIdentifier(infoType.getID());
			return this;
		}
		public virtual InfoTypeAndValue setInfoType(System.Int32[] oid)
		{
			if (oid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em infoType");
			this.infoType = new br.com.prinodor.asn1.ASN1ObjectIdentifier(oid);
			return this;
		}
		/// <summary>
		/// The prefix overloads combine an existing identifier with further arcs, given either as
		/// an array or, below, as a string.
		/// </summary>
		public virtual InfoTypeAndValue setInfoType(br.com.prinodor.asn1.ASN1ObjectIdentifier prefix, System.Int32[] oid)
		{
			if ((prefix == null) || (oid == null))
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em infoType");
			this.infoType = new br.com.prinodor.asn1.ASN1ObjectIdentifier(prefix, oid);
			return this;
		}
		/// <summary>
		/// Declared to throw NumberFormatException from building the identifier out of the string.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		public virtual InfoTypeAndValue setInfoType(System.String oid)
		{
			if (oid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em infoType");
			this.infoType = new br.com.prinodor.asn1.ASN1ObjectIdentifier(oid);
			return this;
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		public virtual InfoTypeAndValue setInfoType(br.com.prinodor.asn1.ASN1ObjectIdentifier prefix, System.String oid)
		{
			if ((prefix == null)
				|| (oid == null))
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em infoType");
			this.infoType = new br.com.prinodor.asn1.ASN1ObjectIdentifier(prefix, oid);
			return this;
		}
		public virtual br.com.prinodor.asn1.ASN1ObjectIdentifier getInfoType()
		{
			return infoType;
		}
		public virtual InfoTypeAndValue setInfoValue(br.com.prinodor.asn1.ASN1Any infoValue)
		{
			// The value is wrapped in a new ASN1Any. Null is not checked here, so use
			// removeInfoValue to clear the field.
			this.infoValue = new br.com.prinodor.asn1.ASN1Any(infoValue);
			return this;
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public virtual InfoTypeAndValue setInfoValue(br.com.prinodor.asn1.ASN1Object infoValue)
		{
			this.infoValue = new br.com.prinodor.asn1.ASN1Any(infoValue);
			return this;
		}
		public virtual br.com.prinodor.asn1.ASN1Any getInfoValue()
		{
			return infoValue;
		}
		public virtual bool hasInfoValue()
		{
			return infoValue != null;
		}
		public virtual InfoTypeAndValue removeInfoValue()
		{
			infoValue = null;
			return this;
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIXCMPVisitor visitor)
		{
			visitor.visit(this);
		}
		public InfoTypeAndValue()
		{
		}
	}
}
