/*
 * Models an ASN.1 SEQUENCE of a required PKIHeader followed by a required PKIBody: the same first
 * two fields PKIMessage carries, but with no optional ones. Sizing and encoding throw if either
 * field is null. Decoding reads both fields unconditionally, into existing or new objects, without
 * consulting the length.
 */
using com.ms.vjsharp.cor;
using java.io;
using java.lang;
using java.util;

using br.com.prinodor.asn1;
using br.com.prinodor.pkix;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkix.x509.imp.asn1;

namespace br.com.prinodor.pkix.cmp.asn1
{
	public partial class ProtectedPart : br.com.prinodor.asn1.ASN1Sequence
	{
		/// <summary>
		/// Required field: setHeader refuses null, and sizing and encoding throw when it is null.
		/// </summary>
		private br.com.prinodor.pkix.cmp.asn1.PKIHeader header;
		private br.com.prinodor.pkix.cmp.asn1.PKIBody body;
		[JavaFlags(4)]
		public override void recalculateContentSize(br.com.prinodor.asn1.Encoder encoder)
		{
			// Sum of the two children's get_Size, taken after each has been recalculated.
			int a = 0;
			if (header == null) throw new RuntimeException("Campo header nao pode ser nulo");
			((ASN1Object) header)._recalculateSize(encoder);
			a += ((ASN1Object) header).get_Size();
			if (body == null) throw new RuntimeException("Campo body nao pode ser nulo");
			((ASN1Object) body)._recalculateSize(encoder);
			a += ((ASN1Object) body).get_Size();
			((ASN1Object) this).set_ContentSize(a);
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		[JavaFlags(4)]
		public override void encodeContent(br.com.prinodor.asn1.Encoder encoder)
		{
			// Checked in the same order as in sizing, but raised here as EncodingException instead
			// of RuntimeException.
			if (header == null) throw new EncodingException("Campo header nao pode ser nulo");
			((ASN1Object) header)._encode(encoder);
			if (body == null) throw new EncodingException("Campo body nao pode ser nulo");
			((ASN1Object) body)._encode(encoder);
		}
		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void decodeContent(br.com.prinodor.asn1.Decoder decoder, int length)
		{
			// The length argument is not consulted because both fields are always present;
			// existing field objects are reused and decoded into.
			if (header == null) header = new br.com.prinodor.pkix.cmp.asn1.PKIHeader();
			((ASN1Object) header)._decode(decoder);
			if (body == null) body = new br.com.prinodor.pkix.cmp.asn1.PKIBody();
			((ASN1Object) body)._decode(decoder);
		}
		/// <summary>
		/// Prints header, then body, each indented two spaces more than tab, or "null" for an
		/// absent field.
		/// </summary>
		public override void toString(string tab, StringBuffer sb)
		{
			sb.append(new StringBuffer().append(tab).append("[seq ProtectedPart : \n").ToString());
			if (header != null)
			{
				sb.append(new StringBuffer().append(tab).append("  header :").ToString());
				header.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new StringBuffer().append(tab).append("   header : null\n").ToString());
			if (body != null)
			{
				sb.append(new StringBuffer().append(tab).append("  body :").ToString());
				((ASN1Choice) body).toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new StringBuffer().append(tab).append("   body : null\n").ToString());
		}
		/// <summary>
		/// There is no remove method, so once set, the header can only be replaced, never cleared.
		/// </summary>
		public virtual br.com.prinodor.pkix.cmp.asn1.ProtectedPart setHeader(br.com.prinodor.pkix.cmp.asn1.PKIHeader header)
		{
			if (header == null) throw new IllegalArgumentException("Valor nulo nao aceito em header");
			this.header = header;
			return this;
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.PKIHeader getHeader()
		{
			return header;
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.ProtectedPart setBody(br.com.prinodor.pkix.cmp.asn1.PKIBody body)
		{
			if (body == null) throw new IllegalArgumentException("Valor nulo nao aceito em body");
			this.body = body;
			return this;
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.PKIBody getBody()
		{
			return body;
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(br.com.prinodor.pkix.cmp.asn1.PKIXCMPVisitor visitor)
		{
			// Calls the visitor overload for ProtectedPart.
			visitor.visit(this);
		}
		public ProtectedPart() : base()
		{
		}
	}
}
