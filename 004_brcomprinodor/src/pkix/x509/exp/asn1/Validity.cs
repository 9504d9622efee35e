/*
 * Models the ASN.1 SEQUENCE of two Time values, notBefore then notAfter, both required. Size
 * calculation, encoding and decoding each handle the fields in that order, so the encoded output
 * and the decoder's reads line up. The setters reject null and store the given Time. The getters
 * return it, or null before it is set or decoded.
 */
using com.ms.vjsharp.cor;
using java.lang;
using br.com.prinodor.asn1;
namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public partial class Validity : ASN1Sequence
	{
		/// <summary>
		/// Both fields start null until they are set or decoded.
		/// </summary>
		private Time notBefore;
		private Time notAfter;
		
		[JavaFlags(4)]
		public override void recalculateContentSize(Encoder encoder)
		{
			// The content size is the sum of each child's size after it recalculates. For example,
			// Times of 15 and 17 bytes give 32.
			int len = 0;
			if (notBefore == null) throw new RuntimeException("Campo notBefore nao pode ser nulo");
			notBefore._recalculateSize(encoder);
			len += notBefore.get_Size();
			if (notAfter == null) throw new RuntimeException("Campo notAfter nao pode ser nulo");
			notAfter._recalculateSize(encoder);
			len += notAfter.get_Size();
			((ASN1Object)(object) this).set_ContentSize(len);
		}
		
		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public override void encodeContent(Encoder encoder)
		{
			// A missing field raises EncodingException, while the size step raises
			// RuntimeException for the same condition.
			if (notBefore == null) throw new EncodingException("Campo notBefore nao pode ser nulo");
			notBefore._encode(encoder);
			if (notAfter == null) throw new EncodingException("Campo notAfter nao pode ser nulo");
			notAfter._encode(encoder);
		}
		
		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void decodeContent(Decoder decoder, int length)
		{
			// Existing Time objects are reused and decoded into, and the length argument is not
			// read.
			if (notBefore == null) notBefore = new Time();
			notBefore._decode(decoder);
			if (notAfter == null) notAfter = new Time();
			notAfter._decode(decoder);
		}
		
		/// <summary>
		/// Fields print with two extra spaces of indent, and a null field prints a null marker.
		/// </summary>
		public override void toString(string tab, StringBuffer sb)
		{
			sb.append(new StringBuffer().append(tab).append("[seq Validity : \n").ToString());
			if (notBefore != null)
			{
				sb.append(new StringBuffer().append(tab).append("  notBefore :").ToString());
				notBefore.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new StringBuffer().append(tab).append("   notBefore : null\n").ToString());
			if (notAfter != null)
			{
				sb.append(new StringBuffer().append(tab).append("  notAfter :").ToString());
				notAfter.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new StringBuffer().append(tab).append("   notAfter : null\n").ToString());
		}
		
		/// <summary>
		/// Returns this so setNotAfter can be chained.
		/// </summary>
		public virtual Validity setNotBefore(Time notBefore)
		{
			if (notBefore == null) throw new IllegalArgumentException("Valor nulo nao aceito em notBefore");
			this.notBefore = notBefore;
			return this;
		}
		
		public virtual Time getNotBefore()
		{
			return notBefore;
		}
		
		public virtual Validity setNotAfter(Time notAfter)
		{
			if (notAfter == null) throw new IllegalArgumentException("Valor nulo nao aceito em notAfter");
			this.notAfter = notAfter;
			return this;
		}
		
		public virtual Time getNotAfter()
		{
			return notAfter;
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
