/*
 * Models a SEQUENCE of a required numeric number and an optional numeric sub-address, tagged
 * context [0] and [1] with the flag false. recalculateContentSize sizes each present field and
 * stores the sum as the content size, and encodeContent writes the same fields in the same order;
 * both reject a null number. decodeContent reads the fields back in that order and uses the length
 * or the next tag to decide whether the sub-address is present. Setters wrap numbers as
 * ASN1NumericString and return this for chaining.
 */
#pragma warning disable 108
using global::System;
using global::System.Collections;
using global::System.Reflection;
using global::java.io;
namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public partial class E1634Address : global::br.com.prinodor.asn1.ASN1Sequence
	{
		/// <summary>
		/// Sizing, encoding and decoding all use these same tag objects, so the three agree on each
		/// field's tag.
		/// </summary>
		private static readonly br.com.prinodor.asn1.Tag NUMBER_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		private static readonly br.com.prinodor.asn1.Tag SUB_ADDRESS_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
		private br.com.prinodor.asn1.ASN1NumericString number;
		private br.com.prinodor.asn1.ASN1NumericString subAddress;
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void recalculateContentSize(global::br.com.prinodor.asn1.Encoder encoder)
		{
			// Example: a number of total size 5 and a sub-address of size 4 give content size 9;
			// with no sub-address it is 5.
			int contentSize = 0;
			// Sizing throws RuntimeException here, while encodeContent throws EncodingException
			// for the same missing field.
			if ((number == null))
			{
				throw new global::java.lang.RuntimeException(@"Campo number nao pode ser nulo"
				);
			}
			number.recalculateSize(encoder, false, NUMBER_TAG);
			contentSize += number.get_Size();
			// An absent sub-address adds nothing, and encodeContent skips it too.
			if ((subAddress != null))
			{
				subAddress.recalculateSize(encoder, false, SUB_ADDRESS_TAG);
				contentSize += subAddress.get_Size();
			}
			set_ContentSize(contentSize);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void encodeContent(global::br.com.prinodor.asn1.Encoder encoder)
		{
			if ((number == null))
			{
				throw new global::br.com.prinodor.asn1.EncodingException(@"Campo number nao pode ser nulo"
				);
			}
			number.encode(encoder, false, NUMBER_TAG);
			if ((subAddress != null))
			{
				subAddress.encode(encoder, false, SUB_ADDRESS_TAG);
			}
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void decodeContent(global::br.com.prinodor.asn1.Decoder decoder, int length)
		{
			// end is where this sequence's content stops; for example, position 10 and length 8
			// give end 18. A negative length skips this bound and relies on the end-of-content tag
			// instead.
			int end = decoder.getPosition() + length;
			if ((number == null))
			{
				// Existing field objects are reused and decoded into; a new one is made only when
				// the field is null.
				number = new global::br.com.prinodor.asn1.ASN1NumericString();
			}
			number.decode(decoder, false, NUMBER_TAG);
			// Once number is read, the sequence is finished if the position has reached end or the
			// next tag is end-of-content, and in that case the sub-address is absent.
			if (((length >= 0) && (decoder.getPosition() >= end)) || decoder.peekTag().Equals(global::br.com.prinodor.asn1.ASN1Constants.END_OF_CONTENT_TAG))
			{
				subAddress = null;
				return;
			}
			if (decoder.peekTag().Equals(SUB_ADDRESS_TAG))
			{
				if ((subAddress == null))
				{
					subAddress = new global::br.com.prinodor.asn1.ASN1NumericString();
				}
				subAddress.decode(decoder, false, SUB_ADDRESS_TAG);
			}
			else
			{
				// Any other tag means no sub-address; this method does not consume that element.
				subAddress = null;
			}
		}
		
		public override void toString(global::System.String tab, java.lang.StringBuffer sb)
		{
			// Every line starts with tab, and fields get two more spaces, so nested values line up
			// under this header.
			sb.append(new java.lang.StringBuffer().append(tab).append("[seq E1634Address : \n").ToString());
			if ((number != null))
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  number :").ToString());
				((global::br.com.prinodor.asn1.ASN1GenericString) number).toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("   number : null\n").ToString());
			}
			if ((subAddress != null))
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  sub-address :").ToString());
				((global::br.com.prinodor.asn1.ASN1GenericString) subAddress).toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("   subAddress : null\n").ToString());
			}
		}
		
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.E1634Address setNumber(global::br.com.prinodor.math.BigInteger number)
		{
			if (((object) number == null))
			{
				throw new global::java.lang.IllegalArgumentException(@"Valor nulo nao aceito em number"
				);
			}
			this.number = new global::br.com.prinodor.asn1.ASN1NumericString(number);
			return this;
		}
		
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.E1634Address setNumber(long number)
		{
			this.number = new global::br.com.prinodor.asn1.ASN1NumericString(number);
			return this;
		}
		
		public virtual global::br.com.prinodor.asn1.ASN1NumericString getNumber()
		{
			return number;
		}
		
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.E1634Address setSubAddress(global::br.com.prinodor.math.BigInteger subAddress)
		{
			this.subAddress = new global::br.com.prinodor.asn1.ASN1NumericString(subAddress);
			return this;
		}
		
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.E1634Address setSubAddress(long subAddress)
		{
			this.subAddress = new global::br.com.prinodor.asn1.ASN1NumericString(subAddress);
			return this;
		}
		
		public virtual global::br.com.prinodor.asn1.ASN1NumericString getSubAddress()
		{
			return subAddress;
		}
		
		public virtual bool hasSubAddress()
		{
			return subAddress != null;
		}
		
		/// <summary>
		/// Makes the sub-address absent, so later size, encode and hasSubAddress calls leave it
		/// out.
		/// </summary>
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.E1634Address removeSubAddress()
		{
			subAddress = null;
			return this;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(global::br.com.prinodor.pkix.x509.exp.asn1.PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
		
		public E1634Address()
		{
		}
	}
}
