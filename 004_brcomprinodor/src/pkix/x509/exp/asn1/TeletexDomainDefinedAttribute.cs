/*
 * Models a two-field ASN.1 SEQUENCE of Teletex strings, type then value, both required.
 * recalculateContentSize, encodeContent and decodeContent all handle the fields in that same
 * order, so the bytes written by encoding line up with what decoding reads back. The setters take
 * plain strings and wrap them in ASN1TeletexString objects. toString writes an indented dump into
 * a buffer the caller passes in.
 */
using com.ms.vjsharp.cor;
using java.lang;
using br.com.prinodor.asn1;
namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public partial class TeletexDomainDefinedAttribute : ASN1Sequence
	{
		/// <summary>
		/// Both fields start null. decodeContent creates them when needed, and the size and encode
		/// steps refuse to run while either is still null.
		/// </summary>
		private ASN1TeletexString type;
		private ASN1TeletexString value;
		
		[JavaFlags(4)]
		public override void recalculateContentSize(Encoder encoder)
		{
			// The content size is the sum of the children's own sizes, each refreshed first. For
			// example, children reporting 6 and 9 give 15.
			int len = 0;
			if (type == null) throw new RuntimeException("Campo type nao pode ser nulo");
			type._recalculateSize(encoder);
			len += type.get_Size();
			if (value == null) throw new RuntimeException("Campo value nao pode ser nulo");
			value._recalculateSize(encoder);
			len += value.get_Size();
			((ASN1Object)(object) this).set_ContentSize(len);
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		[JavaFlags(4)]
		public override void encodeContent(Encoder encoder)
		{
			// A missing field raises EncodingException here, while the size step raises
			// RuntimeException for the same condition.
			if (type == null) throw new EncodingException("Campo type nao pode ser nulo");
			type._encode(encoder);
			if (value == null) throw new EncodingException("Campo value nao pode ser nulo");
			value._encode(encoder);
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		[JavaFlags(4)]
		public override void decodeContent(Decoder decoder, int length)
		{
			// The length argument is not read. Each child decodes its own extent from the decoder,
			// type first, and existing field objects are reused.
			if (type == null) type = new ASN1TeletexString();
			type._decode(decoder);
			if (value == null) value = new ASN1TeletexString();
			value._decode(decoder);
		}
		
		/// <summary>
		/// Children are printed with the caller's indent plus two spaces, and a null field prints a
		/// null marker instead of being skipped.
		/// </summary>
		public override void toString(string tab, StringBuffer sb)
		{
			sb.append(new StringBuffer().append(tab).append("[seq TeletexDomainDefinedAttribute : \n").ToString());
			if (type != null)
			{
				sb.append(new StringBuffer().append(tab).append("  type :").ToString());
				type.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new StringBuffer().append(tab).append("   type : null\n").ToString());
			if (value != null)
			{
				sb.append(new StringBuffer().append(tab).append("  value :").ToString());
				value.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new StringBuffer().append(tab).append("   value : null\n").ToString());
		}
		
		/// <summary>
		/// Null is rejected up front, so a successful call always stores a new ASN1TeletexString.
		/// Returning this allows a chained setValue.
		/// </summary>
		public virtual TeletexDomainDefinedAttribute setType(string type)
		{
			if (type == (string) null) throw new IllegalArgumentException("Valor nulo nao aceito em type");
			this.type = type == (string) null ? null : new ASN1TeletexString(type);
			return this;
		}
		
		public virtual ASN1TeletexString getType()
		{
			return type;
		}
		
		public virtual TeletexDomainDefinedAttribute setValue(string value)
		{
			if (value == (string) null) throw new IllegalArgumentException("Valor nulo nao aceito em value");
			this.value = value == (string) null ? null : new ASN1TeletexString(value);
			return this;
		}
		
		public virtual ASN1TeletexString getValue()
		{
			return value;
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
