/*
 * Holds an ordered list of PKIMessage elements as an ASN.1 SEQUENCE OF, with typed wrappers over
 * its base class's generic element operations. A single tag map, filled once from a PKIMessage
 * prototype, is shared by every instance. Each mutator returns this so calls can be chained.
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
	public partial class PKIMessages : br.com.prinodor.asn1.ASN1SequenceOf
	{
		/// <summary>
		/// Shared by all instances; the static constructor fills it once before any instance is
		/// built, and it is then handed to the base constructor.
		/// </summary>
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		static PKIMessages()
		{
			new br.com.prinodor.pkix.cmp.asn1.PKIMessage()._fillTagMap(_map, 0);
		}

		public PKIMessages() : base(_map)
		{
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.PKIMessage get(int pos)
		{
			// The cast assumes every stored element is a PKIMessage, which the typed add and
			// insert keep true.
			return (br.com.prinodor.pkix.cmp.asn1.PKIMessage) ((ASN1SequenceOf) this).get_Object(pos);
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.PKIMessages add(br.com.prinodor.pkix.cmp.asn1.PKIMessage value)
		{
			((ASN1SequenceOf) this).add_Object((ASN1Object) value);
			return this;
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.PKIMessages insert(int pos, br.com.prinodor.pkix.cmp.asn1.PKIMessage value)
		{
			((ASN1SequenceOf) this).insert_Object(pos, (ASN1Object) value);
			return this;
		}
		public virtual int indexOf(br.com.prinodor.pkix.cmp.asn1.PKIMessage value)
		{
			return ((ASN1SequenceOf) this).indexOf_Object((ASN1Object) value);
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.PKIMessages remove(br.com.prinodor.pkix.cmp.asn1.PKIMessage value)
		{
			((ASN1SequenceOf) this).remove_Object((ASN1Object) value);
			return this;
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.PKIMessages remove(int pos)
		{
			((ASN1SequenceOf) this).remove_Object(pos);
			return this;
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(br.com.prinodor.pkix.cmp.asn1.PKIXCMPVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
