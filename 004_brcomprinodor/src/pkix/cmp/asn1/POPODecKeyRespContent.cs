/*
 * Holds an ordered list of ASN.1 integers as an ASN.1 SEQUENCE OF, with add and insert overloads
 * that take an ASN1Integer, a BigInteger or a long. Every add and insert stores a newly built
 * ASN1Integer rather than the argument, while indexOf and remove(ASN1Integer) pass the given
 * object straight to the base class. The element tag map is built once from an ASN1Integer
 * prototype and shared by every instance.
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
	public partial class POPODecKeyRespContent : br.com.prinodor.asn1.ASN1SequenceOf
	{
		/// <summary>
		/// Filled once by the static constructor and handed to the base constructor of each
		/// instance.
		/// </summary>
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

		static POPODecKeyRespContent()
		{
			new br.com.prinodor.asn1.ASN1Integer()._fillTagMap(_map, 0);
		}

		public POPODecKeyRespContent() : base(_map)
		{
		}
		public virtual br.com.prinodor.asn1.ASN1Integer get(int pos)
		{
			return (ASN1Integer) ((ASN1SequenceOf) this).get_Object(pos);
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.POPODecKeyRespContent add(br.com.prinodor.asn1.ASN1Integer value)
		{
			((ASN1SequenceOf) this).add_Object((ASN1Object) new ASN1Integer(value.getValue()));
			return this;
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.POPODecKeyRespContent insert(int pos, br.com.prinodor.asn1.ASN1Integer value)
		{
			((ASN1SequenceOf) this).insert_Object(pos, (ASN1Object) new ASN1Integer(value.getValue()));
			return this;
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.POPODecKeyRespContent add(br.com.prinodor.math.BigInteger value)
		{
			((ASN1SequenceOf) this).add_Object((ASN1Object) new ASN1Integer(value));
			return this;
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.POPODecKeyRespContent insert(int pos, br.com.prinodor.math.BigInteger value)
		{
			((ASN1SequenceOf) this).insert_Object(pos, (ASN1Object) new ASN1Integer(value));
			return this;
		}
		/// <summary>
		/// The long overloads need no null check; for example, add(5) stores a new ASN1Integer
		/// holding 5.
		/// </summary>
		public virtual br.com.prinodor.pkix.cmp.asn1.POPODecKeyRespContent add(long value)
		{
			((ASN1SequenceOf) this).add_Object((ASN1Object) new ASN1Integer(value));
			return this;
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.POPODecKeyRespContent insert(int pos, long value)
		{
			((ASN1SequenceOf) this).insert_Object(pos, (ASN1Object) new ASN1Integer(value));
			return this;
		}
		public virtual int indexOf(br.com.prinodor.asn1.ASN1Integer value)
		{
			// The argument is passed unchanged; unlike add, no new ASN1Integer is built for the
			// lookup.
			return ((ASN1SequenceOf) this).indexOf_Object((ASN1Object) value);
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.POPODecKeyRespContent remove(br.com.prinodor.asn1.ASN1Integer value)
		{
			((ASN1SequenceOf) this).remove_Object((ASN1Object) value);
			return this;
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.POPODecKeyRespContent remove(int pos)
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
