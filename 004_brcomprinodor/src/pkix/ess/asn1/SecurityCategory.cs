/*
 * Models a two-field ASN.1 SEQUENCE: a required object identifier under context-specific tag 0 and
 * a required arbitrary value under context-specific tag 1. Sizing, encoding and decoding handle
 * the fields in the same order, and each uses the same tag and the same boolean flag for a given
 * field. Changing the tag or flag in one of these methods but not the others would make the
 * computed size disagree with the bytes written or read. The setters store new wrapper objects
 * instead of the caller's arguments, and they refuse null.
 */
using System;
using System.Text;
using br.com.prinodor.asn1;
using Encoder = br.com.prinodor.asn1.Encoder;
using Decoder = br.com.prinodor.asn1.Decoder;
using br.com.prinodor.misc;
using br.com.prinodor.pkix.ocsp.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.ess.asn1
{
	
	/// <summary>Description of the class SecurityCategory</summary>
	public partial class SecurityCategory : ASN1Sequence
	{
		/// <summary>
		/// Context-specific tag 0 for the type field, shared by size calculation, encoding and
		/// decoding.
		/// </summary>
		private static readonly br.com.prinodor.asn1.Tag TYPE_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		private static readonly br.com.prinodor.asn1.Tag VALUE_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
		private ASN1ObjectIdentifier type;
		private ASN1Any value;
		/// <summary>
		/// Sums the encoded sizes of both fields into the content size and throws if either field
		/// is unset, so an instance cannot be sized until both setters have run.
		/// </summary>
		public override void  recalculateContentSize(Encoder encoder)
		{
			int newSize = 0;
			
			// type
			if (type == null)
				throw new java.lang.RuntimeException("Campo type nao pode ser nulo");
			// Uses the same false flag and TYPE_TAG as encodeContent, so the size counted here
			// matches what is later written.
			type.recalculateSize(encoder, false, TYPE_TAG);
			newSize += type.get_Size();
			
			// value
			if (value == null)
				throw new java.lang.RuntimeException("Campo value nao pode ser nulo");
			value.recalculateSize(encoder, true, VALUE_TAG);
			newSize += value.get_Size();
			
			set_ContentSize(newSize);
		}
		
		/// <summary>
		/// Writes type before value, which is the order decodeContent reads them back in.
		/// </summary>
		public override void  encodeContent(Encoder encoder)
		{
			
			// type
			if (type == null)
				throw new EncodingException("Campo type nao pode ser nulo");
			type.encode(encoder, false, TYPE_TAG);
			// value
			if (value == null)
				throw new EncodingException("Campo value nao pode ser nulo");
			value.encode(encoder, true, VALUE_TAG);
		}
		
		/// <summary>
		/// Both fields are required, so the length is not used to detect an end, and existing field
		/// objects are reused instead of reallocated.
		/// </summary>
		public override void  decodeContent(Decoder decoder, int length)
		{
			
			// type
			if (type == null)
				type = new ASN1ObjectIdentifier();
			type.decode(decoder, false, TYPE_TAG);
			
			// value
			if (value == null)
				value = new ASN1Any();
			value.decode(decoder, true, VALUE_TAG);
		}
		
		/// <summary>
		/// Null fields print with a three-space indent and the word null instead of being rendered
		/// recursively.
		/// </summary>
		public override void  toString(System.String tab, java.lang.StringBuffer sb)
		{
			sb.append(tab + "[seq SecurityCategory : \n");
			
			if (type != null)
			{
				sb.append(tab + "  type :");
				type.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   type : null\n");
			}
			
			if (value != null)
			{
				sb.append(tab + "  value :");
				value.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   value : null\n");
			}
		}
		
		
		public virtual SecurityCategory setType(ASN1ObjectIdentifier type)
		{
			if (type == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em type");
			// Stores a new identifier built from the argument's ID instead of the argument object
			// itself.
			this.type = new ASN1ObjectIdentifier(type.getID());
			return this;
		}
		public virtual SecurityCategory setType(System.Int32[] oid)
		{
			if (oid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em type");
			this.type = new ASN1ObjectIdentifier(oid);
			return this;
		}
		public virtual SecurityCategory setType(ASN1ObjectIdentifier prefix, System.Int32[] oid)
		{
			if (prefix == null || oid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em type");
			// Builds the identifier from a prefix identifier plus a trailing component array.
			this.type = new ASN1ObjectIdentifier(prefix, oid);
			return this;
		}
		
		public virtual SecurityCategory setType(System.String oid)
		{
			if (oid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em type");
			this.type = new ASN1ObjectIdentifier(oid);
			return this;
		}
		public virtual SecurityCategory setType(ASN1ObjectIdentifier prefix, System.String oid)
		{
			if (prefix == null || oid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em type");
			this.type = new ASN1ObjectIdentifier(prefix, oid);
			return this;
		}
		
		
		public virtual ASN1ObjectIdentifier getType()
		{
			return type;
		}
		
		
		
		public virtual SecurityCategory setValue(ASN1Any value)
		{
			if (value == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em value");
			// Wraps the given value in a new ASN1Any instead of keeping the caller's instance.
			this.value = new ASN1Any(value);
			return this;
		}
		
		public virtual SecurityCategory setValue(ASN1Object value)
		{
			if (value == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em value");
			this.value = new ASN1Any(value);
			return this;
		}
		
		
		
		public virtual ASN1Any getValue()
		{
			return value;
		}
		
		
		/// <summary>
		/// Double dispatch: the visitor's overload for SecurityCategory handles this node.
		/// </summary>
		public virtual void  accept(ExtendedSecurityServicesVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
