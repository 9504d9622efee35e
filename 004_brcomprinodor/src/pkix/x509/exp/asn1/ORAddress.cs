/*
 * Encodes and decodes an ASN.1 SEQUENCE of three fields in fixed order: a required
 * BuiltInStandardAttributes, then optional BuiltInDomainDefinedAttributes and ExtensionAttributes.
 * recalculateContentSize sums the sizes of the present fields and encodeContent writes them, and
 * both throw when the required field is null. decodeContent reads the required field, then each
 * optional one only while content remains and the next tag matches that field's static prototype.
 * The setters return this, and only the required field's setter rejects null.
 */
using System;
using br.com.prinodor.math;
using br.com.prinodor.asn1;
using java.io;
using java.lang;
using java.util;
using com.ms.vjsharp.cor;

namespace br.com.prinodor.pkix.x509.exp.asn1
{
	
	public partial class ORAddress : ASN1Sequence
	{
		private BuiltInStandardAttributes builtInStandardAttributes;
		private BuiltInDomainDefinedAttributes builtInDomainDefinedAttributes;
		private ExtensionAttributes extensionAttributes;
		/// <summary>
		/// In this class these prototypes are used only through hasTag, to test whether the next
		/// input tag starts the matching optional field.
		/// </summary>
		private static readonly BuiltInDomainDefinedAttributes BUILT_IN_DOMAIN_DEFINED_ATTRIBUTES_PROTO = new BuiltInDomainDefinedAttributes();
		private static readonly ExtensionAttributes EXTENSION_ATTRIBUTES_PROTO = new ExtensionAttributes();
		[JavaFlags(4)]
		public override void  recalculateContentSize(Encoder encoder)
		{
			// Each child recomputes its size with the same encoder before that size is read, so
			// the total tracks current values; absent optional fields add nothing. A null required
			// field raises RuntimeException here but EncodingException in encodeContent.
			int size = 0;
			if (builtInStandardAttributes == null)
				throw new java.lang.RuntimeException("Campo builtInStandardAttributes nao pode ser nulo");
			builtInStandardAttributes._recalculateSize(encoder);
			size += builtInStandardAttributes.get_Size();
			if (builtInDomainDefinedAttributes != null)
			{
				builtInDomainDefinedAttributes._recalculateSize(encoder);
				size += builtInDomainDefinedAttributes.get_Size();
			}
			if (extensionAttributes != null)
			{
				extensionAttributes._recalculateSize(encoder);
				size += extensionAttributes.get_Size();
			}
			((ASN1Object) this).set_ContentSize(size);
		}
		
		[JavaFlags(4)]
		/// <exception cref="br.com.prinodor.asn1.EncodingException"/>
		public override void  encodeContent(Encoder encoder)
		{
			if (builtInStandardAttributes == null)
				throw new br.com.prinodor.asn1.EncodingException("Campo builtInStandardAttributes nao pode ser nulo");
			// The write order must match decodeContent, which reads the standard attributes first.
			builtInStandardAttributes._encode(encoder);
			if (builtInDomainDefinedAttributes != null)
				builtInDomainDefinedAttributes._encode(encoder);
			if (extensionAttributes != null)
				extensionAttributes._encode(encoder);
		}
		
		[JavaFlags(4)]
		/// <exception cref="br.com.prinodor.asn1.DecodingException"/>
		public override void  decodeContent(Decoder decoder, int length)
		{
			// End position of the content; when length is negative the position test below is
			// skipped and only an end-of-contents tag ends the sequence.
			int maxPos = decoder.getPosition() + length;
			// An existing child object is reused, so decoding overwrites it instead of allocating
			// a new one.
			if (builtInStandardAttributes == null)
				builtInStandardAttributes = new BuiltInStandardAttributes();
			builtInStandardAttributes._decode(decoder);
			// If the content ends right after the standard attributes, both optional fields are
			// cleared so values from an earlier decode do not survive. For example, with length 10
			// and the standard attributes using all 10 bytes, the position equals maxPos and the
			// else branch is skipped.
			if (length >= 0 && decoder.getPosition() >= maxPos || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
			{
				builtInDomainDefinedAttributes = null;
				extensionAttributes = null;
			}
			else
			{
				// An optional field is taken only when its tag matches; otherwise it is set to
				// null and the same tag is offered to the next field.
				if (BUILT_IN_DOMAIN_DEFINED_ATTRIBUTES_PROTO.hasTag(decoder.peekTag()))
				{
					if (builtInDomainDefinedAttributes == null)
						builtInDomainDefinedAttributes = new BuiltInDomainDefinedAttributes();
					builtInDomainDefinedAttributes._decode(decoder);
				}
				else
					builtInDomainDefinedAttributes = null;
				// The end test is repeated because the domain-defined field may have used the last
				// bytes of the content.
				if (length >= 0 && decoder.getPosition() >= maxPos || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
					extensionAttributes = null;
				else if (EXTENSION_ATTRIBUTES_PROTO.hasTag(decoder.peekTag()))
				{
					if (extensionAttributes == null)
						extensionAttributes = new ExtensionAttributes();
					extensionAttributes._decode(decoder);
				}
				else
					extensionAttributes = null;
			}
		}
		
		/// <summary>
		/// Writes an indented dump; absent fields print as null, and children get two more spaces
		/// of indentation.
		/// </summary>
		public override void  toString(System.String tab, java.lang.StringBuffer sb)
		{
			sb.append(tab + "[seq ORAddress : \n");
			if (builtInStandardAttributes != null)
			{
				sb.append(tab + "  built-in-standard-attributes :");
				builtInStandardAttributes.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   builtInStandardAttributes : null\n");
			if (builtInDomainDefinedAttributes != null)
			{
				sb.append(tab + "  built-in-domain-defined-attributes :");
				((ASN1SequenceOf) builtInDomainDefinedAttributes).toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   builtInDomainDefinedAttributes : null\n");
			if (extensionAttributes != null)
			{
				sb.append(tab + "  extension-attributes :");
				((ASN1SetOf) extensionAttributes).toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   extensionAttributes : null\n");
		}
		
		virtual public ORAddress setBuiltInStandardAttributes(BuiltInStandardAttributes builtInStandardAttributes)
		{
			if (builtInStandardAttributes == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em built-in-standard-attributes");
			this.builtInStandardAttributes = builtInStandardAttributes;
			return this;
		}
		
		virtual public BuiltInStandardAttributes getBuiltInStandardAttributes()
		{
			return builtInStandardAttributes;
		}
		
		/// <summary>
		/// Accepts null, which has the same effect as removeBuiltInDomainDefinedAttributes.
		/// </summary>
		virtual public ORAddress setBuiltInDomainDefinedAttributes(BuiltInDomainDefinedAttributes builtInDomainDefinedAttributes)
		{
			this.builtInDomainDefinedAttributes = builtInDomainDefinedAttributes;
			return this;
		}
		
		virtual public BuiltInDomainDefinedAttributes getBuiltInDomainDefinedAttributes()
		{
			return builtInDomainDefinedAttributes;
		}
		
		virtual public bool hasBuiltInDomainDefinedAttributes()
		{
			int tempVal;
			if (builtInDomainDefinedAttributes == null)
				tempVal = 0;
			else
				tempVal = 1;
			return tempVal != 0;
		}
		
		virtual public ORAddress removeBuiltInDomainDefinedAttributes()
		{
			builtInDomainDefinedAttributes = null;
			return this;
		}
		
		virtual public ORAddress setExtensionAttributes(ExtensionAttributes extensionAttributes)
		{
			this.extensionAttributes = extensionAttributes;
			return this;
		}
		
		virtual public ExtensionAttributes getExtensionAttributes()
		{
			return extensionAttributes;
		}
		
		virtual public bool hasExtensionAttributes()
		{
			int tempVal;
			if (extensionAttributes == null)
				tempVal = 0;
			else
				tempVal = 1;
			return tempVal != 0;
		}
		
		virtual public ORAddress removeExtensionAttributes()
		{
			extensionAttributes = null;
			return this;
		}
		
		/// <exception cref="br.com.prinodor.asn1.VisitorException"/>
		public virtual void accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
		
		public ORAddress()
		{
		}
	}
}
