/*
 * Models a SEQUENCE that pairs an integer type code, tagged context [0] with the flag false, with
 * a value of any type, tagged context [1] with the flag true. recalculateContentSize sums the
 * sizes of both fields and encodeContent writes them in that order; each rejects a missing field.
 * decodeContent reads both fields unconditionally, since neither is optional. Setters reject null,
 * build new ASN1Integer or ASN1Any objects from their inputs and return this.
 */
using global::System;
using global::System.Collections;
using global::System.Reflection;
using global::java.io;
namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public partial class ExtensionAttribute : global::br.com.prinodor.asn1.ASN1Sequence
	{
		/// <summary>
		/// Both tags are context-specific. Sizing, encoding and decoding use these same objects, so
		/// each field's tag stays consistent.
		/// </summary>
		private static readonly br.com.prinodor.asn1.Tag EXTENSION_ATTRIBUTE_TYPE_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		private static readonly br.com.prinodor.asn1.Tag EXTENSION_ATTRIBUTE_VALUE_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
		private br.com.prinodor.asn1.ASN1Integer extensionAttributeType;
		/// <summary>
		/// Held as ASN1Any, so any encoded element can be carried; its tag is applied with the flag
		/// true, which the type field does not use.
		/// </summary>
		private br.com.prinodor.asn1.ASN1Any extensionAttributeValue;
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void recalculateContentSize(global::br.com.prinodor.asn1.Encoder encoder)
		{
			// Example: a type of size 3 and a value of size 10 give content size 13.
			int contentSize = 0;
			if ((extensionAttributeType == null))
			{
				throw new global::java.lang.RuntimeException(@"Campo extensionAttributeType nao pode ser nulo"
				);
			}
			extensionAttributeType.recalculateSize(encoder, false, EXTENSION_ATTRIBUTE_TYPE_TAG);
			contentSize += extensionAttributeType.get_Size();
			// A null value throws RuntimeException here but EncodingException in encodeContent.
			if ((extensionAttributeValue == null))
			{
				throw new global::java.lang.RuntimeException(@"Campo extensionAttributeValue nao pode ser nulo"
				);
			}
			// Unlike the type, the value is sized with the flag true, the same flag used in
			// encoding and decoding.
			extensionAttributeValue.recalculateSize(encoder, true, EXTENSION_ATTRIBUTE_VALUE_TAG);
			contentSize += extensionAttributeValue.get_Size();
			set_ContentSize(contentSize);
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public override void encodeContent(global::br.com.prinodor.asn1.Encoder encoder)
		{
			if ((extensionAttributeType == null))
			{
				throw new global::br.com.prinodor.asn1.EncodingException(@"Campo extensionAttributeType nao pode ser nulo"
				);
			}
			extensionAttributeType.encode(encoder, false, EXTENSION_ATTRIBUTE_TYPE_TAG);
			if ((extensionAttributeValue == null))
			{
				throw new global::br.com.prinodor.asn1.EncodingException(@"Campo extensionAttributeValue nao pode ser nulo"
				);
			}
			extensionAttributeValue.encode(encoder, true, EXTENSION_ATTRIBUTE_VALUE_TAG);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void decodeContent(global::br.com.prinodor.asn1.Decoder decoder, int length)
		{
			// Existing field objects are reused and decoded into; only null fields get new ones.
			// Because setters always store new objects, decoding never changes an object the
			// caller passed in.
			if ((extensionAttributeType == null))
			{
				extensionAttributeType = new global::br.com.prinodor.asn1.ASN1Integer();
			}
			extensionAttributeType.decode(decoder, false, EXTENSION_ATTRIBUTE_TYPE_TAG);
			if ((extensionAttributeValue == null))
			{
				extensionAttributeValue = new global::br.com.prinodor.asn1.ASN1Any();
			}
			// No length or end check is made; after the type, the next element is always read as
			// the value.
			extensionAttributeValue.decode(decoder, true, EXTENSION_ATTRIBUTE_VALUE_TAG);
		}
		
		public override void toString(global::System.String tab, java.lang.StringBuffer sb)
		{
			// Labels use the hyphenated field names, while the null lines use the field names as
			// declared.
			sb.append(new java.lang.StringBuffer().append(tab).append("[seq ExtensionAttribute : \n").ToString());
			if ((extensionAttributeType != null))
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  extension-attribute-type :").ToString());
				extensionAttributeType.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("   extensionAttributeType : null\n").ToString());
			}
			if ((extensionAttributeValue != null))
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  extension-attribute-value :").ToString());
				extensionAttributeValue.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("   extensionAttributeValue : null\n").ToString());
			}
		}
		
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.ExtensionAttribute setExtensionAttributeType(global::br.com.prinodor.asn1.ASN1Integer extensionAttributeType)
		{
			if (((object) extensionAttributeType == null))
			{
				throw new global::java.lang.IllegalArgumentException(@"Valor nulo nao aceito em extension-attribute-type"
				);
			}
			// Builds a new ASN1Integer from getValue() rather than keeping the caller's object.
			this.extensionAttributeType = new global::br.com.prinodor.asn1.ASN1Integer(extensionAttributeType.getValue());
			return this;
		}
		
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.ExtensionAttribute setExtensionAttributeType(global::br.com.prinodor.math.BigInteger extensionAttributeType)
		{
			if (((object) extensionAttributeType == null))
			{
				throw new global::java.lang.IllegalArgumentException(@"Valor nulo nao aceito em extension-attribute-type"
				);
			}
			this.extensionAttributeType = new global::br.com.prinodor.asn1.ASN1Integer(extensionAttributeType);
			return this;
		}
		
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.ExtensionAttribute setExtensionAttributeType(long extensionAttributeType)
		{
			this.extensionAttributeType = new global::br.com.prinodor.asn1.ASN1Integer(extensionAttributeType);
			return this;
		}
		
		public virtual global::br.com.prinodor.asn1.ASN1Integer getExtensionAttributeType()
		{
			return extensionAttributeType;
		}
		
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.ExtensionAttribute setExtensionAttributeValue(global::br.com.prinodor.asn1.ASN1Any extensionAttributeValue)
		{
			if (((object) extensionAttributeValue == null))
			{
				throw new global::java.lang.IllegalArgumentException(@"Valor nulo nao aceito em extension-attribute-value"
				);
			}
			// Wraps the given ASN1Any in a new ASN1Any instead of storing it.
			this.extensionAttributeValue = new global::br.com.prinodor.asn1.ASN1Any(extensionAttributeValue);
			return this;
		}
		
		/// <summary>
		/// Wraps any ASN1Object; this overload is declared to throw EncodingException.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public virtual global::br.com.prinodor.pkix.x509.exp.asn1.ExtensionAttribute setExtensionAttributeValue(global::br.com.prinodor.asn1.ASN1Object extensionAttributeValue)
		{
			if (((object) extensionAttributeValue == null))
			{
				throw new global::java.lang.IllegalArgumentException(@"Valor nulo nao aceito em extension-attribute-value"
				);
			}
			this.extensionAttributeValue = new global::br.com.prinodor.asn1.ASN1Any(extensionAttributeValue);
			return this;
		}
		
		public virtual global::br.com.prinodor.asn1.ASN1Any getExtensionAttributeValue()
		{
			return extensionAttributeValue;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(global::br.com.prinodor.pkix.x509.exp.asn1.PKIX1Explicit88Visitor visitor)
		{
			// Passing this as an ExtensionAttribute selects the visitor's overload for this type.
			visitor.visit(this);
		}
		
		public ExtensionAttribute()
		{
		}
	}
}
