/*
 * Holds an ordered list of Challenge elements as an ASN.1 SEQUENCE OF, giving typed get, add,
 * insert, indexOf and remove over its base class's generic element operations. The tag map handed
 * to the base class is built once from a Challenge prototype and shared by all instances. Each
 * mutator returns this for chaining.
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
	public partial class POPODecKeyChallContent : br.com.prinodor.asn1.ASN1SequenceOf
	{
		/// <summary>
		/// Filled by the static constructor before the first instance exists, and never changed
		/// afterward by this class.
		/// </summary>
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		static POPODecKeyChallContent()
		{
			new br.com.prinodor.pkix.cmp.asn1.Challenge()._fillTagMap(_map, 0);
		}

		public POPODecKeyChallContent() : base(_map)
		{
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.Challenge get(int pos)
		{
			// The cast relies on the typed add and insert storing only Challenge objects.
			return (br.com.prinodor.pkix.cmp.asn1.Challenge) ((ASN1SequenceOf) this).get_Object(pos);
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.POPODecKeyChallContent add(br.com.prinodor.pkix.cmp.asn1.Challenge value)
		{
			((ASN1SequenceOf) this).add_Object((ASN1Object) value);
			return this;
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.POPODecKeyChallContent insert(int pos, br.com.prinodor.pkix.cmp.asn1.Challenge value)
		{
			((ASN1SequenceOf) this).insert_Object(pos, (ASN1Object) value);
			return this;
		}
		public virtual int indexOf(br.com.prinodor.pkix.cmp.asn1.Challenge value)
		{
			return ((ASN1SequenceOf) this).indexOf_Object((ASN1Object) value);
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.POPODecKeyChallContent remove(br.com.prinodor.pkix.cmp.asn1.Challenge value)
		{
			((ASN1SequenceOf) this).remove_Object((ASN1Object) value);
			return this;
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.POPODecKeyChallContent remove(int pos)
		{
			((ASN1SequenceOf) this).remove_Object(pos);
			return this;
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(br.com.prinodor.pkix.cmp.asn1.PKIXCMPVisitor visitor)
		{
			// Calls the visitor overload for POPODecKeyChallContent.
			visitor.visit(this);
		}
	}
}
